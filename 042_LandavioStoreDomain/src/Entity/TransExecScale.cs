using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// TransExecScale holds one scale's counts and result for a TransExec.
    /// </summary>
    [Serializable]
    public class TransExecScale
    {
        /// <summary>
        /// 传输任务对秤执行的Id
        /// </summary>
        public virtual string Id { get; set; }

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
        /// 执行结果：详细错误状态
        /// </summary>
        public virtual int? ResultDetail { get; set; }
        /// <summary>
        /// ContentIndex points at a row of the transmission content, as the trailing note says.
        /// </summary>
        public virtual int ContentIndex { get; set; }//Transmission行索引

        public virtual TransExec TransExec { get; set; }

        /// <summary>
        /// 对应的秤对象
        /// </summary>
        public virtual Scale Scale { get; set; }
    }
}
