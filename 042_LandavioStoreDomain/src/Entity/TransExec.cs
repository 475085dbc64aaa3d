/*
 * Tracks one store's execution of one transmission sub-task. It links the Task, the per-store
 * TaskExec and the TaskTransmission being run, keeps the store number and a retry content
 * location, and owns the list of per-scale results. StoreNo turns null into an empty string, and
 * the scale list getter never returns null.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class TransExec
    {
        /// <summary>
        /// 操作Transmission任务的明细Id
        /// </summary>
        public virtual string Id { get; set; }

        /// <summary>
        /// 重传时的临时位置
        /// </summary>
        public virtual string RetryContentInfo { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        private string storeNo = string.Empty;
        public virtual string StoreNo
        {
            get { return this.storeNo; }

            set
            {
                // Null or "" is stored as string.Empty, so StoreNo never reads back null.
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

        /// <summary>
        /// Task属性
        /// </summary>
        public virtual Task Task { get; set; }

        /// <summary>
        /// Transmission中属性对应的具体任务
        /// </summary>
        public virtual TaskExec TaskExec { get; set; }

        /// <summary>
        /// 对应的传输任务对象
        /// </summary>
        public virtual TaskTransmission TaskTrans { get; set; }

        /// <summary>
        /// 对应传输的秤
        /// </summary>
        private IList<TransExecScale> m_TransExecScales = new List<TransExecScale>();
        public virtual IList<TransExecScale> TransExecScales
        {
            get
            {
                // A null assigned through the setter is replaced by a new empty list on the next
                // read.
                if (m_TransExecScales == null)
                {
                    m_TransExecScales = new List<TransExecScale>();
                }

                return m_TransExecScales;
            }

            set { m_TransExecScales = value; }
        }
    }
}
