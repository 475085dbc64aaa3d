/*
 * Describes a media play list for a store folder, with an optional start and end time, audit
 * fields, a Zone and an ordered collection of PlayListItem entries. StoreNo turns null or empty
 * input into string.Empty, and the item collection is never returned as null.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 播放列表
    /// </summary>
    [Serializable]
    public class PlayList
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 店铺
        /// </summary>
        private string storeNo = string.Empty;

        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
                // Both null and empty input are stored as string.Empty.
                if (!string.IsNullOrEmpty(value))
                    storeNo = value;
                else
                    storeNo = string.Empty;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int FolderNo { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime? StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime? EndTime { get; set; }

        public virtual string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual System.DateTime CDatetime { get; set; }
        /// <summary>
        /// 创建地域
        /// </summary>
        public virtual int CLocation { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        public virtual string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual System.DateTime MDatetime { get; set; }
        /// <summary>
        /// 修改地域
        /// </summary>
        public virtual int? MLocation { get; set; }

        public virtual Zone Zone { get; set; }

        private IList<PlayListItem> m_PlayListItem = new List<PlayListItem>();

        public virtual IList<PlayListItem> PlayListItemList
        {
            get
            {
                // If the list was set to null, the next read puts a fresh empty list in its place,
                // so PlayListItemList.Add always has a list to work on and the old items are not
                // recovered.
                if (m_PlayListItem == null)
                    m_PlayListItem = new List<PlayListItem>();
                return m_PlayListItem;
            }
            // The setter stores the caller's list reference as given, not a copy.
            set { m_PlayListItem = value; }
        }
    }
}
