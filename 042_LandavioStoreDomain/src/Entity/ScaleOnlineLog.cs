/*
 * Records one online check of a scale: when it ran, the status found, the earlier status when
 * known, a sync state and a log moment, linked to its Scale. StoreNo turns null or empty into
 * string.Empty, so it never returns null.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class ScaleOnlineLog
    {
        #region Public Virtual Variable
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
        public virtual DateTime CheckDatetime { get; set; }
        public virtual int OnlineStatus { get; set; }
        public virtual int? LastOnlineStatus { get; set; }
        public virtual short SyncStatus { get; set; }
        public virtual int LogMoment { get; set; }
        public virtual Entity.Scale Scale { get; set; }
        #endregion
    }
}
