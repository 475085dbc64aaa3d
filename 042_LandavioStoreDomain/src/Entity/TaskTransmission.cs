using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TaskTransmission describes one transmission sub-task of a Task. SubTaskIndex orders it among
    /// the task's sub-tasks.
    /// </summary>
    [Serializable]
    public class TaskTransmission : ICloneable
    {
        /// <summary>
        /// 传输任务的Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 传输方式
        /// </summary>
        public virtual int TransType { get; set; }

        /// <summary>
        /// 是否是秤盘数据（1:是，0:否）
        /// 目前只用与模板
        /// </summary>
        public virtual int? IsScaleData { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public virtual string TaskDescription { get; set; }

        /// <summary>
        /// 取得或设置：指定传输范围（商品区分、部门区分、全部传输）
        /// </summary>
        public virtual string TransScope { get; set; }

        /// <summary>
        /// 取得或设置：传输范围具体类型,0:按指定;1:按商品区分范围;2:按部门范围;4:全部;5:按指定中的最大序列号
        /// </summary>
        public virtual int? TransScopeType { get; set; }

        /// <summary>
        /// 取得或设置：选择秤的方式（秤类型、指定秤、全部）
        /// </summary>
        public virtual int ScaleSelectType { get; set; }

        /// <summary>
        /// 取得或设置：秤的列表
        /// </summary>
        public virtual string Scales { get; set; }

        /// <summary>
        /// 数据选择
        /// </summary>
        public virtual int DataSelectType { get; set; }

        /// <summary>
        /// 需要传输的数据（文件路径、数据库连接信息）
        /// 如果DataSelectType=4，那么ContentData存储的是workingpath的路径地址
        /// 如果是数据(除去图片)下发方式或者寸盘模板方式,ContentData等于TasId（Main表）
        /// </summary>
        public virtual string ContentData { get; set; }

        /// <summary>
        /// 是否按部门传输
        /// </summary>
        public virtual short? IsByDept { get; set; }

        /// <summary>
        /// 是否按类别传输
        /// </summary>
        public virtual short? IsByCategory { get; set; }

        /// <summary>
        /// 是否删除下发文件（自动删除）
        /// </summary>
        public virtual short IsClear { get; set; }

        /// <summary>
        /// 临时文件id
        /// </summary>
        public virtual string ContentInfo { get; set; }

        /// <summary>
        /// 子任务序列号
        /// </summary>
        public virtual int SubTaskIndex { get; set; }

        /// <summary>
        /// 是否支持重试(0.否, 1.是)
        /// </summary>
        public virtual short CanRetry { get; set; }

        /// <summary>
        /// 任务重试的跨度间隔设置
        /// </summary>
        public virtual int? RetryInterval { get; set; }

        /// <summary>
        /// 任务重试的限制次数
        /// </summary>
        public virtual int? RetryCountLimit { get; set; }

        /// <summary>
        /// 任务重试的持续时间
        /// </summary>
        public virtual int? RetryDurationLimit { get; set; }

        /// <summary>
        /// 加入如果当前任务是PLU的下发，但因为MT是服务器端保存上发数据文件汇总，而非使用
        /// EXPORT_PRODUCT.TXT里面的数据，所以PLU是否下发失败就依赖于是否有上发的数据，因此不可靠，
        /// 因此，可能要在完成后把它利用内存或文件的方法把Transmission的失败给自动disable掉才可以（此字段）
        /// </summary>
        public virtual short? IsDisableFailed { get; set; }

        /// <summary>
        /// 任务对象
        /// </summary>
        public virtual Task Task { get; set; }

        /// <summary>
        /// A shallow copy: the clone still points at the same Task object.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
