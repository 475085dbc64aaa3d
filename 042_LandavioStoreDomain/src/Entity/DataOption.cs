/*
 * Selectable option value with a name, a sort order and a source.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 数据选项(DataOption) Domain 
	/// </summary>
	[Serializable]
    public class DataOption
    {

        //选项编号，主键
        public virtual string Id { get; set; }
		
		//选项名称
		public virtual string OptionName { get; set; }
		
		//使用资源
		public virtual short UseResource { get; set; }
		
		//选项排序
		public virtual int OptionOrder { get; set; }
        
        //选项来源      StandardTax...DataType
        public virtual string OptionSource { get; set; }

        /// <summary>
        /// When UseResource is 0, OptionName is shown unchanged; any other value treats OptionName
        /// as a key for LanguageTranslate.GetText.
        /// </summary>
        public override string ToString()
        {
            return UseResource == 0 ? OptionName : LanguageTranslate.GetText(OptionName);
        }

    }
}
