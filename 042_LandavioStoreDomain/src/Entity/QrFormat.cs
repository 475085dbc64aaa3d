/*
 * Holds the QR content of a store folder with audit fields. A separate type holds a named cell
 * with an enabled flag and a sort order. Neither type refers to the other.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class QrFormat
    {
        private string storeNo = string.Empty;
        public virtual string Id { get; set; }
        /// <summary>
        /// Null or "" is stored as string.Empty, so StoreNo never reads as null.
        /// </summary>
        public virtual string StoreNo { get { return storeNo; } set { if (!string.IsNullOrEmpty(value)) storeNo = value; else storeNo = string.Empty; } }
        public virtual int FolderNo { get; set; }
        public virtual string QrContent { get; set; }
        #region 属性
        public virtual string Creator { get; set; }
        public virtual DateTime CDatetime { get; set; }
        public virtual int CLocation { get; set; }
        public virtual string Modifier { get; set; }
        public virtual DateTime MDatetime { get; set; }
        public virtual int? MLocation { get; set; }
        public virtual Zone Zone { get; set; }
        #endregion
    }

    /// <summary>
    /// Unlike QrFormat, this type is not marked [Serializable].
    /// </summary>
    public class QrFormatCell
    {
        #region 属性
        public virtual string Id { get; set; }
        public virtual string CellName { get; set; }
        public virtual short IsEnabled { get; set; }
        public virtual int CellOrder { get; set; }
        #endregion
    }
}
