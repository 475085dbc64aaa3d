/*
 * Date unit lookup with a name and sort order. ToString passes UnitName as a key to
 * LanguageTranslate.GetText and returns its text.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 日期单位(DateUnit) Domain 
	/// </summary>
	[Serializable]
    public class DateUnit
    {
		//日期单位，主键
		public virtual string Id { get; set; }

		//日期单位名称
		public virtual string UnitName { get; set; }

		//日期单位排序
		public virtual int UnitOrder { get; set; }


		public override string ToString()
		{
			return LanguageTranslate.GetText(UnitName);
		}
    }
}
