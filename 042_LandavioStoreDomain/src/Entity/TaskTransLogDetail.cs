using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TaskTransLogDetail is one per-store or per-scale row under a TaskTransLog, with counts,
    /// timing and scale connection data.
    /// </summary>
    [Serializable]
    public class TaskTransLogDetail
    {
        /// <summary>
        /// 任务执行日志明细ID
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 门店代号
        /// </summary>
        private string storeNo = string.Empty;
        /// <summary>
        /// Null and empty values are stored as string.Empty, so StoreNo never reads back as null.
        /// </summary>
        public virtual string StoreNo
        {
            get { return this.storeNo; }

            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.storeNo = value;
                }
                else
                {
                    this.storeNo = string.Empty;
                }
            }
        }

        /// <summary>
        /// 商品的ITEM CODE
        /// </summary>
        public virtual string WanCustomerNo { get; set; }

        /// <summary>
        /// 秤号
        /// </summary>
        public virtual int ScaleNo { get; set; }

        /// <summary>
        /// 数据条数
        /// </summary>
        public virtual int? TotalCount { get; set; }

        /// <summary>
        /// 成功条数
        /// </summary>
        public virtual int? OkCount { get; set; }

        /// <summary>
        /// 失败条数
        /// </summary>
        public virtual int? NgCount { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime? BDatetime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime? EDatetime { get; set; }

        /// <summary>
        /// 区分成功失败的字段，门店端使用
        /// </summary>
        public virtual int Result { get; set; }

        /// <summary>
        /// 单门店下发任务专用标记,如果此字段为0，则门店可获取此任务信息，如果为1，
        /// 则本门店任务执行完毕，程序将自动修改同步状态，至此门店不会再获取这条任务信息
        /// </summary>
        public virtual short SyncStatus { get; set; }

        /// <summary>
        /// Progress反馈优化-结果细节分类
        /// </summary>
        public virtual int? ResultDetail { get; set; }

        /// <summary>
        /// 反馈详细
        /// </summary>
        public virtual string ResultDetail_
        {
            get
            {
                // A null ResultDetail gives an empty string. Any value that is present is cast to
                // TaskResultDetailEnum and looked up by its name.
                if (this.ResultDetail.HasValue)
                {
                    return EnumOperator.GetSingleResEnum<TaskResultDetailEnum>(
                        TaskResultDetailEnum.UnknownError,
                        ((TaskResultDetailEnum)this.ResultDetail).ToString());
                }

                return "";
            }
        }


        /// <summary>
        /// 扫描并反馈（防止覆盖/0-100）
        /// </summary>
        public virtual int? Progress { get; set; }

        /// <summary>
        /// 取得或设置：梅特勒托利多秤IP
        /// </summary>
        public virtual string ScaleIp { get; set; }

        /// <summary>
        /// 取得或设置：梅特勒托利多秤Port
        /// </summary>
        public virtual int ScalePort { get; set; }

        /// <summary>
        /// 任务操作日志对象
        /// </summary>
        public virtual TaskTransLog TaskTransLog { get; set; }

        /// <summary>
        /// 门店对应的PSK子类型
        /// </summary>
        public virtual PskKeyboardType SubType { get; set; }

        /// <summary>
        /// 门店对应称的类型，EnumScaleType里面.ASP的电子秤和DB2-PLU的电子秤用到
        /// </summary>
        public virtual ScaleType ScaleType { get; set; }

        /// <summary>
        /// 门店或称的信息
        /// </summary>
        public virtual Landavio.Store.Domain.Entity.Scale Scale { get; set; }

        /// <summary>
        /// 称的类型
        /// </summary>
        public virtual ScaleConnType ConnType { get; set; }
    }
}
