#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    ///<summary>
    /// 发布下载类
    ///</summary>
    public class ReleaseDownload
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }

        ///<summary>
        /// 通知日期
        ///</summary>
        public virtual System.DateTime ReleaseDate { get; set; }

        ///<summary>
        /// 系统更新版本
        ///</summary>
        public virtual string WhatsNew { get; set; }

        ///<summary>
        /// FTP路径
        ///</summary>
        public virtual string FtpList { get; set; }

        ///<summary>
        /// 本地路径
        ///</summary>
        public virtual string FilePath { get; set; }

        ///<summary>
        /// 是否已安装
        ///</summary>
        public virtual Int16 IsFinished { get; set; }

        ///<summary>
        /// 是否通知过
        ///</summary>
        public virtual Int16? IsNoted { get; set; }
    }
}
