/*
 * Customer record scoped by store, folder and data zone, with number, name, read-only flag and
 * creation and modification audit fields.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 厂家(Customer) Domain 
	/// </summary>
	[Serializable]
    public class Customer : ICloneable
    {
		
		//厂家编号，主键
		public virtual string Id { get; set; }
		
		//店铺编号
        private string storeNo = string.Empty;
		/// <summary>
		/// Null or empty input is stored as string.Empty, so StoreNo never reads as null;
		/// CustomerName has no such guard and can be null.
		/// </summary>
		public virtual string StoreNo {
			get
			{
				return storeNo;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					storeNo = value;
				}
				else
				{
					storeNo = string.Empty;
				}
			}
		}
		
		//文件夹编号
		public virtual int FolderNo { get; set; }
		
		//厂家号
		public virtual int CustomerNo { get; set; }
		
		//厂家名称
		public virtual string CustomerName { get; set; }

		//只读
		public virtual short IsReadonly { get; set; }
		/// <summary>
		/// Yes/no display key chosen from IsReadonly (1 means yes, anything else no) and passed to
		/// LanguageTranslate.GetText.
		/// </summary>
		public virtual string IsReadonly_
		{
			get
			{
				string temp = IsReadonly == 1 ? "ui_common_yes" : "ui_common_no";
				return LanguageTranslate.GetText(temp);
			}
		}

		//创建人
		public virtual string Creator { get; set; }
		//创建日期
		public virtual DateTime CDatetime { get; set; }
		//创建地点
		public virtual int CLocation { get; set; }

		//修改人
		public virtual string Modifier { get; set; }
		//修改日期
		public virtual DateTime MDatetime { get; set; }
		//修改地点
		public virtual int? MLocation { get; set; }
		
		/// <summary>
		/// 数据隔离区
		/// </summary>
		public virtual Zone Zone { get; set; }
        
        /// <summary>
        /// MemberwiseClone gives a shallow copy, so the clone and the original share one Zone
        /// object.
        /// </summary>
        public virtual object Clone()
        {
            //浅拷贝
            return this.MemberwiseClone();
        }
      
    }
}
