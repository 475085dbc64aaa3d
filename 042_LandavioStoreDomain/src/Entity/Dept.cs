/*
 * Department record scoped by store, folder and data zone. It holds a name, contact, phone,
 * read-only and traceable flags, a trace number, audit fields, a remark and the list of scales
 * linked to it. The string properties store string.Empty for null or empty input and IsTraceable
 * stores 0 for null, so none of them reads as null. Scales is rebuilt as an empty list if it was
 * set to null, and Clone copies only the top level, so the copy shares the Scales list with the
 * original.
 */
using System;
using Landavio.Store.Common;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
	/// <summary>
	/// 部门(Dept) Domain 
	/// </summary>
	[Serializable]
    public class Dept : ICloneable
    {
		
		//部门编号，主键
		public virtual string Id { get; set; }
		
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
		
		//部门号
		public virtual int DeptNo { get; set; }
		
		//部门名称
        private string deptName = string.Empty;
		public virtual string DeptName {
			get
			{
				return deptName;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					deptName = value;
				}
				else
				{
					deptName = string.Empty;
				}
			}
		}	

		//联系人
		private string contacts = string.Empty;
		public virtual string Contacts {
			get
			{
				return contacts;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					contacts = value;
				}
				else
				{
					contacts = string.Empty;
				}
			}
		}

		//电话
		private string phone = string.Empty;
		public virtual string Phone {
			get
			{
				return phone;
			}
			set 
			{
				if (!string.IsNullOrEmpty(value))
				{
					phone = value;
				}
				else
				{
					phone = string.Empty;
				}
			}
		}	

		//只读
		public virtual short IsReadonly { get; set; }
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
		
		//文件夹编号
        public virtual int FolderNo { get; set; }

		private short isTraceable;
        /// <summary>
        /// Declared short? but backed by a short: assigning null stores 0, so the getter always
        /// yields a value and null cannot be told apart from 0.
        /// </summary>
        public virtual short? IsTraceable
        {
            get
            {
                return isTraceable;
            }
            set
            {
                if (value != null)
                {
					isTraceable = (short)value;
                }
                else
                {
					isTraceable = 0;
                }
            }
        }

        /// <summary>
        /// IsTraceable == 1 selects "ui_common_yes" and any other value selects "ui_common_no"; the
        /// key then goes through LanguageTranslate.GetText.
        /// </summary>
        public virtual string IsTraceable_
        {
            get
            {
                string temp = IsTraceable == 1 ? "ui_common_yes" : "ui_common_no";
                return LanguageTranslate.GetText(temp);
            }
        }

		//平台ID
		private string traceNo = string.Empty;
		public virtual string TraceNo
        {
            get
            {
                return traceNo;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    traceNo = value;
                }
                else
                {
                    traceNo = string.Empty;
                }
            }
        }
		
		/// <summary>
		/// 数据隔离区
		/// </summary>
		public virtual Zone Zone { get; set; }
        
        /// <summary>
        /// MemberwiseClone copies the m_Scales reference, so adding a scale to the clone's Scales
        /// also changes the original's list; Zone is shared too.
        /// </summary>
        public virtual object Clone()
        {
            //浅拷贝
            return this.MemberwiseClone();
        }
		
		private IList<Scale> m_Scales = new List<Scale>();
        public virtual IList<Scale> Scales  
        {
            get
            {
                // Lazily replaces a null list, so callers can add to Scales without checking
                // first; assigning null through the setter is undone on the next read.
                if (m_Scales == null)
                {
                    m_Scales = new List<Scale>();
                }
                return m_Scales;
            }
            set
            {
                m_Scales = value;
            }
        }
    }
}
