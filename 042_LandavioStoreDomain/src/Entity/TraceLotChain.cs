using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// Lot-to-trace-chain record for a store and configuration folder; it has a Clone method but
    /// does not declare ICloneable.
    /// </summary>
    [Serializable]
    public class TraceLotChain
    {
        private string storeNo = string.Empty;

        /// <summary>
        ///  Composite key
        /// </summary>
        public virtual string Id { get; set; }

        public virtual string StoreNo
        {
            get
            {
                return storeNo;
            }
            set
            {
                // Null and empty both store as an empty string, so StoreNo never reads back as
                // null.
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

        /// <summary>
        ///  FolderNO, talbe:ConfigurationFolder's FolderID column
        /// </summary>
        public virtual int FolderNo { get; set; }

        /// <summary>
        /// Lot number
        /// </summary>
        public virtual string LotNo { get; set; }

        /// <summary>
        /// Trace chain
        /// </summary>
        public virtual string TraceChain { get; set; }

        /// <summary>
        /// Read only:0-readable,1-read only
        /// </summary>
        public virtual short IsReadonly { get; set; }

        public virtual string IsReadonly_
        {
            get
            {
                string key;
                // Only the value 1 reads as yes; 0 and any other value read as no.
                if (this.IsReadonly == 1)
                {
                    key = "ui_common_yes";
                }
                else
                {
                    key = "ui_common_no";
                }
                return LanguageTranslate.GetText(key);
            }
        }

        /// <summary>
        ///  Create staffNumber
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        ///  Create date time
        /// </summary>
        public virtual DateTime CDatetime { get; set; }

        /// <summary>
        ///  Create station number
        /// </summary>
        public virtual int CLocation { get; set; }

        /// <summary>
        ///  Modifier
        /// </summary>
        public virtual string Modifier { get; set; }

        /// <summary>
        ///  Modify date time
        /// </summary>
        public virtual DateTime MDatetime { get; set; }

        /// <summary>
        ///  Modify stationNumber
        /// </summary>
        public virtual Nullable<int> MLocation { get; set; }

        /// <summary>
        /// Zone
        /// </summary>
        public virtual Zone Zone { get; set; }

        /// <summary>
        /// Shallow copy: the clone shares the same Zone instance.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
