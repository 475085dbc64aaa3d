/*
 * Holds one scale's record within a store: store and folder numbers, network addresses, status
 * flags stored as shorts, capacity and calibration counters, audit fields, links to type, category
 * and keyboard objects, and child lists of depts, PLU groups, online logs and transmit executions.
 * Several string properties pass their setters through a check that turns null or empty input into
 * string.Empty, so their getters never return null. Properties ending in an underscore derive a
 * value from another member. The flag ones map 1 to the yes key and anything else to no, then pass
 * the key to LanguageTranslate.GetText. The Id ones read or replace a referenced object. Clone
 * gives a shallow copy.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class Scale : ICloneable
    {
        /// <summary>
        /// A new scale starts with IsTransmit set to 1. Every other flag stays at 0 and every
        /// reference stays null until it is assigned.
        /// </summary>
        public Scale()
        {
            this.IsTransmit = 1;
        }
        #region Public Virtual Members
        public virtual string Id { get; set; }
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// The backing field starts as string.Empty and the setter below never stores null, so
        /// callers can compare or concatenate StoreNo without a null check.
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

        public virtual int ScaleNo { get; set; }
        public virtual string ScaleName { get; set; }
        public virtual short IsNameSync { get; set; }
        public virtual string ScaleIp { get; set; }
        public virtual int ScalePort { get; set; }
        public virtual short IsNoLastIp { get; set; }
        /// <summary>
        /// Besides feeding IsEnabled_, a value of 0 here makes OnlineStatus_ return an empty string
        /// whatever OnlineStatus holds.
        /// </summary>
        public virtual short IsEnabled { get; set; }
        public virtual short IsTransmit { get; set; }
        /// <summary>
        /// Null is a state of its own here: OnlineStatus_ gives null, 1, 0 and -1 four different
        /// text keys.
        /// </summary>
        public virtual int? OnlineStatus { get; set; }
        public virtual DateTime? CheckDatetime { get; set; }
        public virtual string SoftVersion { get; set; }
        public virtual string Remark { get; set; }
        public virtual int TicketNo { get; set; }
        public virtual short IsReadonly { get; set; }
        /// <summary>
        /// The result is yes only when IsReadonly is exactly 1. The key is translated on each read
        /// rather than stored.
        /// </summary>
        public virtual string IsReadonly_ { get { string name = (this.IsReadonly == 1) ? "ui_common_yes" : "ui_common_no"; return LanguageTranslate.GetText(name); } }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual string WanIp { get; set; }
        public virtual int? WanPort { get; set; }

        /// <summary>
        /// Same null-to-empty handling as StoreNo.
        /// </summary>
        private string wanCustomerNo = string.Empty;
        public virtual string WanCustomerNo
        {
            get { return wanCustomerNo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    wanCustomerNo = value;
                }
                else
                {
                    wanCustomerNo = string.Empty;
                }
            }
        }

        private string regionInfo = string.Empty;
        public virtual string RegionInfo
        {
            get { return regionInfo; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    regionInfo = value;
                }
                else
                {
                    regionInfo = string.Empty;
                }
            }
        }
        /// <summary>
        /// An empty RegionInfo returns string.Empty without calling EnumOperator. Otherwise the
        /// stored string is passed to GetSingleResEnum together with a member of
        /// ScaleRegionTypeEnum, and that result is returned unchanged.
        /// </summary>
        public virtual string RegionInfo_ { get { if (string.IsNullOrEmpty(this.RegionInfo)) { return string.Empty; } return EnumOperator.GetSingleResEnum(ScaleRegionTypeEnum.CIS, this.RegionInfo); } }

        private string lpsTps = string.Empty;
        public virtual string LpsTps
        {
            get { return lpsTps; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    lpsTps = value;
                }
                else
                {
                    lpsTps = string.Empty;
                }
            }
        }
        /// <summary>
        /// Same pattern as RegionInfo_, using a ScaleLpsTpsTypeEnum member.
        /// </summary>
        public virtual string LpsTps_ { get { if (string.IsNullOrEmpty(this.LpsTps)) { return string.Empty; } return EnumOperator.GetSingleResEnum(ScaleLpsTpsTypeEnum.LPS, this.LpsTps); } }

        private string openmarketChainstore = string.Empty;
        public virtual string OpenmarketChainstore
        {
            get { return openmarketChainstore; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    openmarketChainstore = value;
                }
                else
                {
                    openmarketChainstore = string.Empty;
                }
            }
        }
        /// <summary>
        /// Same pattern as RegionInfo_, using a ScaleMarketTypeEnum member.
        /// </summary>
        public virtual string OpenmarketChainstore_ { get { if (string.IsNullOrEmpty(this.OpenmarketChainstore)) { return string.Empty; } return EnumOperator.GetSingleResEnum(ScaleMarketTypeEnum.OM, this.OpenmarketChainstore); } }

        public virtual string CountryInfo { get; set; }
        public virtual string ImageVersion { get; set; }
        public virtual string Ucid { get; set; }
        public virtual string CalibrationDate { get; set; }
        public virtual int? CalibrationCount { get; set; }
        public virtual string Mac { get; set; }
        public virtual short IsMonitored { get; set; }
        public virtual short IsLocked { get; set; }
        public virtual string SerialNo { get; set; }
        public virtual DateTime? ReleaseDate { get; set; }
        public virtual DateTime? InstallDate { get; set; }
        public virtual DateTime? LastLogonTime { get; set; }
        public virtual DateTime? LastLogoffTime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual int? MLocation { get; set; }
        public virtual DateTime? GetInfoDatetime { get; set; }
        public virtual int? PrintLen { get; set; }
        public virtual int? UsedPluCount { get; set; }
        public virtual int? UsedEtCount { get; set; }
        public virtual int? PluCapacity { get; set; }
        public virtual int? EtCapacity { get; set; }
        public virtual int? PresetkeyImageMissed { get; set; }
        public virtual string BoothNo { get; set; }
        public virtual int? LabelNo { get; set; }
        public virtual short? IsIdentified { get; set; }
        public virtual short? IsAuth { get; set; }
        public virtual int? SecureType { get; set; }
        /// <summary>
        /// Unlike the other flag texts, this one has three outcomes. Null leaves the key empty and
        /// the empty key is still translated, 1 gives yes, and any other value gives no.
        /// </summary>
        public virtual string PresetkeyImageMissed_ { get { string name = ""; if (this.PresetkeyImageMissed.HasValue) { name = (this.PresetkeyImageMissed.Value == 1) ? "ui_common_yes" : "ui_common_no"; } return LanguageTranslate.GetText(name); } }

        public virtual short MonitorFlag { get; set; }
        public virtual short DeleteFlag { get; set; }
        /// <summary>
        /// SubType, ConnType and ScaleType are referenced objects. The matching underscore
        /// properties below expose only their Id as a string.
        /// </summary>
        public virtual PskKeyboardType SubType { get; set; }
        public virtual ScaleConnType ConnType { get; set; }
        public virtual ScaleType ScaleType { get; set; }
        public virtual Category Category { get; set; }
        public virtual PskKeyboard PskKeyboard { get; set; }

        /// <summary>
        /// The list fields start empty. The setter stores whatever it is given, null included, and
        /// the getter swaps a null for a fresh empty list, so reading Depts never returns null. An
        /// assigned list is kept by reference, not copied.
        /// </summary>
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
        /// Groups follows the Depts pattern.
        /// </summary>
        protected IList<PluGroup> m_Groups = new List<PluGroup>();
        public virtual IList<PluGroup> Groups
        {
            get
            {
                if (m_Groups == null)
                {
                    m_Groups = new List<PluGroup>();
                }
                return m_Groups;
            }
            set
            {
                m_Groups = value;
            }
        }

        /// <summary>
        /// Same null-replacing getter as Depts.
        /// </summary>
        protected IList<ScaleOnlineLog> m_ScaleOnlineLogs = new List<ScaleOnlineLog>();
        public virtual IList<ScaleOnlineLog> ScaleOnlineLogs
        {
            get
            {
                if (m_ScaleOnlineLogs == null)
                {
                    m_ScaleOnlineLogs = new List<ScaleOnlineLog>();
                }
                return m_ScaleOnlineLogs;
            }
            set
            {
                m_ScaleOnlineLogs = value;
            }
        }

        /// <summary>
        /// Same null-replacing getter as Depts.
        /// </summary>
        protected IList<TransExecScale> m_TransExecScales = new List<TransExecScale>();
        public virtual IList<TransExecScale> TransExecScales
        {
            get
            {
                if (m_TransExecScales == null)
                {
                    m_TransExecScales = new List<TransExecScale>();
                }
                return m_TransExecScales;
            }
            set
            {
                m_TransExecScales = value;
            }
        }
        #endregion

        #region Public Virtual Methods
        /// <summary>
        /// The result depends first on IsEnabled and then on OnlineStatus. For example, IsEnabled 1
        /// with OnlineStatus null gives the reading key, IsEnabled 1 with OnlineStatus 0 gives the
        /// offline key, and IsEnabled 0 returns an empty string without calling GetText.
        /// </summary>
        public virtual string OnlineStatus_
        {
            get
            {
                if (this.IsEnabled == 0)
                {
                    return "";
                }
                string name = "";
                if (this.OnlineStatus.HasValue)
                {
                    if (this.OnlineStatus.Value == 1)
                    {
                        name = "ui_enum_scale_on_line";
                    }
                    else
                    {
                        if (this.OnlineStatus.Value == 0)
                        {
                            name = "ui_enum_scale_off_line";
                        }
                        else
                        {
                            // A value other than 1, 0 or -1 leaves name empty, and that empty key
                            // is still passed to GetText.
                            if (this.OnlineStatus.Value == -1)
                            {
                                name = "ui_enum_scale_not_scale";
                            }
                        }
                    }
                }
                else
                {
                    name = "ui_enum_scale_reading";
                }
                return LanguageTranslate.GetText(name);
            }
        }

        /// <summary>
        /// Only 1 maps to yes; 0 and every other value map to no.
        /// </summary>
        public virtual string IsEnabled_
        {
            get
            {
                string name = "";
                if (this.IsEnabled == 1)
                {
                    name = "ui_common_yes";
                }
                else
                {
                    name = "ui_common_no";
                }

                return LanguageTranslate.GetText(name);
            }
        }

        /// <summary>
        /// Same 1-means-yes rule as IsEnabled_.
        /// </summary>
        public virtual string IsMonitored_
        {
            get
            {
                string name = "";
                if (this.IsMonitored == 1)
                {
                    name = "ui_common_yes";
                }
                else
                {
                    name = "ui_common_no";
                }

                return LanguageTranslate.GetText(name);
            }
        }

        /// <summary>
        /// Same 1-means-yes rule as IsEnabled_.
        /// </summary>
        public virtual string IsLocked_
        {
            get
            {
                string name = "";
                if (this.IsLocked == 1)
                {
                    name = "ui_common_yes";
                }
                else
                {
                    name = "ui_common_no";
                }

                return LanguageTranslate.GetText(name);
            }
        }

        /// <summary>
        /// The getter returns null when no ConnType is set, and otherwise its Id. The setter never
        /// edits the current ConnType object. A non-empty value builds a new ScaleConnType that
        /// holds only that Id, so ConnName and ConnOrder stay at their defaults. Null or empty
        /// clears the reference.
        /// </summary>
        public virtual string ConnType_
        {
            get
            {
                if (this.ConnType == null)
                {
                    return null;
                }
                return this.ConnType.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.ConnType = new ScaleConnType { Id = value };
                }
                else
                {
                    this.ConnType = null;
                }
            }
        }

        /// <summary>
        /// Works like ConnType_: a non-empty value creates a new ScaleType holding only the Id, and
        /// null or empty clears it.
        /// </summary>
        public virtual string ScaleType_
        {
            get
            {
                if (this.ScaleType == null)
                {
                    return null;
                }
                return this.ScaleType.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.ScaleType = new ScaleType { Id = value };
                }
                else
                {
                    this.ScaleType = null;
                }
            }
        }

        /// <summary>
        /// Works like ConnType_, creating a PskKeyboardType that holds only the Id.
        /// </summary>
        public virtual string SubType_
        {
            get
            {
                if (this.SubType == null)
                {
                    return null;
                }
                return this.SubType.Id;
            }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.SubType = new PskKeyboardType { Id = value };
                }
                else
                {
                    this.SubType = null;
                }
            }
        }
        #endregion

        #region IClonable 成员

        /// <summary>
        /// MemberwiseClone copies fields one by one. The clone therefore shares the same four child
        /// lists and the same referenced objects, so adding to a list through the clone also
        /// changes the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
