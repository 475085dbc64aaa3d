/*
 * Represents a store with its number and code, contact details, opening times, network address,
 * status and component status fields, upgrade progress, audit fields and zone. It also holds child
 * lists of users, scales, depts, PLU groups, PLUs and special prices. StoreNo turns null or empty
 * into string.Empty, and each list getter swaps a null field for a fresh empty list, so neither
 * ever returns null. ToString builds a label from the number and name, and Clone gives a shallow
 * copy.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Store : ICloneable
    {
		#region Public Virtual Members
		public virtual string Id { get; set; }
		public virtual int FolderNo { get; set; }
	 
        /// <summary>
        /// Because this field never holds null, ToString can call StoreNo.ToString without a null
        /// check.
        /// </summary>
        private string storeNo = string.Empty;
		public virtual string StoreNo 
		    {
			get { return storeNo; }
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
		public virtual string StoreCode { get; set; }
		public virtual string StoreName { get; set; }
		public virtual decimal? Area { get; set; }
		public virtual string Address { get; set; }
		public virtual string Phone { get; set; }
		public virtual string OpenTime { get; set; }
		public virtual string CloseTime { get; set; }
		public virtual string ManagerName { get; set; }
		public virtual short IsEnabled { get; set; }
		public virtual string StoreIp { get; set; }
		public virtual int StorePort { get; set; }
		public virtual short? OnlineStatus { get; set; }
		public virtual short? WorkStatus { get; set; }
		public virtual DateTime? CheckDatetime { get; set; }
		public virtual string SoftwareVersion { get; set; }
		public virtual string VersionToUpgrade { get; set; }
		public virtual int UpgradeStatus { get; set; }
		public virtual int? VersionDownloadProgress { get; set; }
		public virtual short? ComponentMessageStatus { get; set; }
		public virtual short? ComponentScalekeyStatus { get; set; }
		public virtual short? ComponentTaskStatus { get; set; }
		public virtual short? ComponentWebStatus { get; set; }
		public virtual short IsReadonly { get; set; }
		/// <summary>
		/// The result is yes only when IsReadonly equals 1; the text is looked up on each read.
		/// </summary>
		public virtual string IsReadonly_ { get { string name = (this.IsReadonly == 1) ? "ui_common_yes" : "ui_common_no"; return LanguageTranslate.GetText(name); } }
		public virtual short IsAutoUpgrade { get; set; }
		public virtual short? ComponentDatabaseStatus { get; set; }
		public virtual short? ComponentUpdateStatus { get; set; }
		public virtual string Platform { get; set; }
		public virtual string Creator { get; set; }
		public virtual DateTime CDatetime { get; set; }
		public virtual int CLocation { get; set; }
		public virtual string Modifier { get; set; }
		public virtual DateTime MDatetime { get; set; }
    	public virtual int? MLocation { get; set; }
    	public virtual string Remark { get; set; }
		public virtual Zone Zone { get; set; }
		
        /// <summary>
        /// The lists start empty. The setter keeps a given list by reference, and a null stored
        /// here is replaced by a new empty list the next time Users is read.
        /// </summary>
        protected IList<User> m_Users = new List<User>();
        public virtual IList<User> Users
        {
            get
            {
                if (m_Users == null)
                {
                    m_Users = new List<User>();
                }
                return m_Users;
            }
            set
            {
                m_Users = value;
            }
        }
    	
        protected IList<Scale> m_Scales = new List<Scale>();
        public virtual IList<Scale> Scales
        {
            get
            {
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

        protected IList<Dept> m_Depts = new List<Dept>();
        public virtual IList<Dept> Depts
        {
            get
            {
                if (m_Depts == null)
                {
                    m_Depts = new List<Dept>();
                }
                return m_Depts;
            }
            set
            {
                m_Depts = value;
            }
        }

        /// <summary>
        /// The field is named m_PluGroups but is exposed as Groups, which matches the Groups name
        /// on Scale.
        /// </summary>
        protected IList<PluGroup> m_PluGroups = new List<PluGroup>();
        public virtual IList<PluGroup> Groups
        {
            get
            {
                if (m_PluGroups == null)
                {
                    m_PluGroups = new List<PluGroup>();
                }
                return m_PluGroups;
            }
            set
            {
                m_PluGroups = value;
            }
        }

        protected IList<Plu> m_Plus = new List<Plu>();
        public virtual IList<Plu> Plus
        {
            get
            {
                if (m_Plus == null)
                {
                    m_Plus = new List<Plu>();
                }
                return m_Plus;
            }
            set
            {
                m_Plus = value;
            }
        }

        protected IList<SpecialPrice> m_Sprices = new List<SpecialPrice>();
        public virtual IList<SpecialPrice> Sprices
        {
            get
            {
                if (m_Sprices == null)
                {
                    m_Sprices = new List<SpecialPrice>();
                }
                return m_Sprices;
            }
            set
            {
                m_Sprices = value;
            }
        }
        #endregion

        #region Public Virtual Methods
        /// <summary>
        /// A null or empty StoreName gives only the store number. Otherwise the result is the
        /// number followed by the name in parentheses: StoreNo 12 with StoreName North gives
        /// 12(North). A store with neither set returns an empty string.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(this.StoreName))
            {
                return this.StoreNo.ToString();
            }
            else
            {
                return string.Format("{0}({1})", this.StoreNo, this.StoreName);
            }
        }
        #endregion

        #region ICloneable 成员

        /// <summary>
        /// MemberwiseClone copies field values only. The clone and the original share the same six
        /// lists and the same Zone, so a change to a list through either object shows in both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

    }
}
