/*
 * Advertisement record scoped to a store, folder and data zone, with number, name, text and
 * creation and modification audit fields. MLocation is nullable while CLocation is not, so a
 * record may lack a modification location but always has a creation one.
 */
using System;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 广告(Advertisement) Domain
    /// </summary>
    [Serializable]
    public class Advertisement
    {
        //广告编号，主键
        public virtual string Id { get; set; }

        //店铺编号
        private string storeNo = string.Empty;
        /// <summary>
        /// Null or an empty string is stored as string.Empty, so the getter never returns null and
        /// callers can compare StoreNo without a null check.
        /// </summary>
        public virtual string StoreNo
        {
            get
            {
                return storeNo;
            }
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

        //文件夹编号
        public virtual int FolderNo { get; set; }

        //广告号
        public virtual int AdvNo { get; set; }

        //广告名称
        public virtual string AdvName { get; set; }

        //广告语
        public virtual string Content { get; set; }

        //创建人
        public virtual string Creator { get; set; }
        //创建日期
        public virtual DateTime CDatetime { get; set; }
        //创建地点
        public virtual int CLocation { get; set; }

        //修改人
        public virtual string Modifier { get; set; }
        //修改日期
        public virtual DateTime MDatetime { get; set; }
        //修改地点
        public virtual int? MLocation { get; set; }

        /// <summary>
        /// 数据隔离区
        /// </summary>
        public virtual Zone Zone { get; set; }
    }
}
