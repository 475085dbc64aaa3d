/*
 * Data folder record naming a content type, folder source and table for a store and data zone. It
 * also holds a folder number and name, a nullable total count, a system flag, audit fields and a
 * remark.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 数据文件夹(DataFolder) Domain 
	/// </summary>
	[Serializable]
    public class DataFolder : ICloneable
    {
		
		//文件夹编号，主键
		public virtual string Id { get; set; }
		
		//文件夹号
		public virtual int FolderNo { get; set; }
		
		//店铺编号
        private string storeNo = string.Empty;
		/// <summary>
		/// Stores string.Empty for null or empty input, so StoreNo never reads as null.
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
		
		//内容类型
		public virtual string ContentType { get; set; }
		
		//文件夹名
		public virtual string FolderName { get; set; }
		
		//文件夹来源
		public virtual string FolderSource { get; set; }
		
		//表名
		public virtual string TableName { get; set; }
		
		//总数
		public int? TotalCount { get; set; }
		
		//系统
		public virtual short IsSystem { get; set; }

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
        /// Read-only view of FolderSource: passes FolderSourceTypeEnum.Default and the stored text
        /// to EnumOperator.GetSingleResEnum and returns the string it gives back.
        /// </summary>
        public virtual string FolderSource_
        {
            get
            {
                return EnumOperator.GetSingleResEnum<FolderSourceTypeEnum>(FolderSourceTypeEnum.Default, FolderSource);
            }
        }
        
        public override string ToString()
        {
            return FolderName.ToString();
        }
        
        /// <summary>
        /// Shallow copy by MemberwiseClone, so Zone is shared with the original; unlike Category's
        /// Clone, this one is not virtual.
        /// </summary>
        public object Clone()
        {
            //浅拷贝
            return this.MemberwiseClone();
        }
      
    }
}
