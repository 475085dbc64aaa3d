/*
 * Defines a special-price entry for a store: its number and name, a date range, a time-of-day
 * range, a UseDate flag, audit fields, its zone and the SpecialPriceTarget rows it covers. Every
 * string property except Id, Creator and Modifier turns null or empty input into string.Empty, so
 * none of those getters return null. Dates and times are kept as plain strings, with no parsing or
 * range check in this class. Clone gives a shallow copy.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
	public class SpecialPrice : ICloneable
	{
		#region Public Virtual Members
		public virtual string Id { get; set; }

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

		public virtual int FolderNo { get; set; }
		public virtual int SpNo { get; set; }
		
		private string spName = string.Empty;
		public virtual string SpName  
		{ 
			get{ return spName; }
			set
			{
			    if (!string.IsNullOrEmpty(value))
			    {
			        spName = value;
			    }
                else
                {
                    spName = string.Empty;
                }
			}
		}

        /// <summary>
        /// Start and end values are independent strings. This class does not compare them or check
        /// their format.
        /// </summary>
        private string startDate = string.Empty;
		public virtual string StartDate  
		{ 
			get{ return startDate; }
			set
			{ 
			    if (!string.IsNullOrEmpty(value))
			    {
			        startDate = value;
			    }
                else
                {
                    startDate = string.Empty;
                }
			}
		}

		private string endDate = string.Empty;
		public virtual string EndDate  
		{ 
			get{ return endDate; }
			set
			{ 
			    if (!string.IsNullOrEmpty(value))
			    {
			        endDate = value;
			    }
                else
                {
                    endDate = string.Empty;
                }
			}
		}

		public virtual short UseDate { get; set; }

		private string startTime = string.Empty;
		public virtual string StartTime  
		{ 
			get{ return startTime; }
			set
			{ 
			    if (!string.IsNullOrEmpty(value))
			    {
			        startTime = value;
			    }
                else
                {
                    startTime = string.Empty;
                }
			}
		}

		private string endTime = string.Empty;
		public virtual string EndTime  
		{   
			get{ return endTime; }
			set
			{ 
			    if (!string.IsNullOrEmpty(value))
			    {
			        endTime = value;
			    }
                else
                {
                    endTime = string.Empty;
                }
			}
		}

		public virtual short IsReadonly { get; set; }
	    /// <summary>
	    /// The result is yes only when IsReadonly is 1; the text is translated on each read.
	    /// </summary>
	    public virtual string IsReadonly_ { get { string name = (this.IsReadonly == 1) ? "ui_common_yes" : "ui_common_no"; return LanguageTranslate.GetText(name); } }
        
        public virtual string Creator { get; set; }
		public virtual DateTime CDatetime { get; set; }
		public virtual int CLocation { get; set; }
		public virtual string Modifier { get; set; }
		public virtual DateTime MDatetime { get; set; }
		public virtual int? MLocation { get; set; }
	
        /// <summary>
        /// Reading SpecialPriceTargets never returns null. A null stored through the setter is
        /// replaced by a new empty list on the next read, and an assigned list is kept by
        /// reference.
        /// </summary>
        protected IList<SpecialPriceTarget> m_SpecialPriceTargets = new List<SpecialPriceTarget>();
        public virtual IList<SpecialPriceTarget> SpecialPriceTargets
        {
            get
            {
                if (m_SpecialPriceTargets == null)
                {
                    m_SpecialPriceTargets = new List<SpecialPriceTarget>();
                }
                return m_SpecialPriceTargets;
            }
            set
            {
                m_SpecialPriceTargets = value;
            }
        }

        public virtual Zone Zone { get; set; }
		#endregion

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy. The clone shares SpecialPriceTargets and Zone with the original,
        /// so editing the targets through either object changes both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
	}
}
