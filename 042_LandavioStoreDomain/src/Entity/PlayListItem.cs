#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 播放列表明细
    /// </summary>
    [Serializable]
    public class PlayListItem
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public virtual int MediaOrder { get; set; }
        /// <summary>
        /// 媒体路径
        /// </summary>
        private string mediaPath = string.Empty;

        /// <summary>
        /// A null or empty path is stored as an empty string, so the getter never returns null.
        /// </summary>
        public virtual string MediaPath
        {
            get { return mediaPath; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    mediaPath = value;
                else
                    mediaPath = string.Empty;
            }
        }
        /// <summary>
        /// 媒体名
        /// </summary>
        public virtual string MediaName { get; set; }
        /// <summary>
        /// 媒体内容
        /// </summary>
        public virtual byte[] ImageBytes { get; set; }
        /// <summary>
        /// 间隔时间
        /// </summary>
        public virtual Int32? TimeOut { get; set; }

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
        /// 媒体类型
        /// </summary>
        public virtual int MediaType { get; set; }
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

        /// <summary>
        /// Back-reference to the owning list. PlayList.PlayListItemList does not set it
        /// automatically.
        /// </summary>
        public virtual PlayList PlayList { get; set; }
    }
}
