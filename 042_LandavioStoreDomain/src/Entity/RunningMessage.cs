/*
 * Holds a ticker message of a store folder: its text, an optional speed, optional start and end
 * times, and audit fields. Only StoreNo is normalised, turning null or "" into string.Empty; the
 * other members keep whatever is set.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
[Serializable]
    public class RunningMessage
    {
        #region 字段

        private string storeNo = string.Empty;
        #endregion

        #region 属性
        public virtual string Id { get; set; }
        public virtual string StoreNo { get { return storeNo; } set { if (!string.IsNullOrEmpty(value)) storeNo = value; else storeNo = string.Empty; } }
        public virtual int FolderNo { get; set; }
        public virtual string Content { get; set; }
        /// <summary>
        /// Speed, start and end are nullable and start null, so a message may have none of them
        /// set.
        /// </summary>
        public virtual int? TickerSpeed { get; set; }
        public virtual DateTime? TickerStarttime { get; set; }
        public virtual DateTime? TickerEndtime { get; set; }
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        public virtual Zone Zone { get; set; }
        #endregion
    }
}
