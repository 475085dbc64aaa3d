#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 特价单
    /// </summary>
    [Serializable]
    public class MarkDown
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 店铺
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// A null or empty store number is stored as an empty string, so the getter never returns
        /// null and an empty value stands for no store.
        /// </summary>
        public virtual string StoreNo
        {
            get { return storeNo; }
            set
            {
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
        /// 条码打印开始日期
        /// </summary>
        public virtual string StartDate { get; set; }
        /// <summary>
        /// 条码打印结束日期
        /// </summary>
        public virtual string EndDate { get; set; }
        /// <summary>
        /// 条码打印开始时间
        /// </summary>
        public virtual string StartTime { get; set; }
        /// <summary>
        /// 条码打印结束时间
        /// </summary>
        public virtual string EndTime { get; set; }
        /// <summary>
        /// 单独单价(0:不做 1:打折 2:绝对值 3:百分比)
        /// </summary>
        public virtual Int16? IsUnitPrice { get; set; }
        /// <summary>
        /// 整体总额(0:不做 1:打折 2:绝对值 3:百分比)
        /// </summary>
        public virtual Int16? IsTotalPrice { get; set; }
        /// <summary>
        /// 绝对值
        /// </summary>
        public virtual Int16? IsAbsolute { get; set; }
        /// <summary>
        /// 百分比
        /// </summary>
        public virtual Int16? IsPercentage { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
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

        /// <summary>
        /// The members are virtual so a subclass can override any of them.
        /// </summary>
        public virtual Zone Zone { get; set; }
    }
}
