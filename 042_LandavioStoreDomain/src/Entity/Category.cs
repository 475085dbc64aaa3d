/*
 * Category record with number, name, Pid, Layer and Path, scoped by store, folder and data zone,
 * with a read-only flag, audit fields and a remark. The string properties turn null or empty input
 * into string.Empty, so StoreNo, CategoryName, Pid and Path never read as null.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 分类(Category) Domain 
	/// </summary>
	[Serializable]
    public class Category : ICloneable
    {
		
		//分类编号，主键
		public virtual string Id { get; set; }
		
		//文件夹编号
		public virtual int FolderNo { get; set; }

        //店铺编号
        private string storeNo = string.Empty;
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
		
		//分类号
		public virtual int CategoryNo { get; set; }
		
		//分类名称
        private string categoryName = string.Empty;
		public virtual string CategoryName {
			get
			{
				return categoryName;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					categoryName = value;
				}
				else
				{
					categoryName = string.Empty;
				}
			}
		}	

		//上级编号
        private string pid = string.Empty;
		/// <summary>
		/// Null or empty input becomes string.Empty, so code that tests for a missing Pid must
		/// compare with string.Empty rather than null.
		/// </summary>
		public virtual string Pid {
			get
			{
				return pid;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					pid = value;
				}
				else
				{
					pid = string.Empty;
				}
			}
		}
		
		//层
		public virtual int Layer { get; set; }
		
		//路径
        private string path = string.Empty;
		public virtual string Path {
			get
			{
				return path;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					path = value;
				}
				else
				{
					path = string.Empty;
				}
			}
		}	

		//只读
		public virtual short IsReadonly { get; set; }
		/// <summary>
		/// Only IsReadonly == 1 gives the "ui_common_yes" key; every other value gives
		/// "ui_common_no", and the key is passed to LanguageTranslate.GetText.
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
		
		//备注
		public virtual string Remark { get; set; }
		
		/// <summary>
		/// 数据隔离区
		/// </summary>
		public virtual Zone Zone { get; set; }
		
		
		/// <summary>
		/// Returns CategoryName, which the setter keeps non-null, so this never returns null.
		/// </summary>
		public override string ToString()
        {
            return CategoryName;
        }
  
        /// <summary>
        /// Shallow copy: the clone shares the same Zone object as the original.
        /// </summary>
        public virtual object Clone()
        {
            //浅拷贝
            return this.MemberwiseClone();
        }
        
      
    }
}
