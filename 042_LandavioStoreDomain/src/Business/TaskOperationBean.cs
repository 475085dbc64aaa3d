using System.Collections;
using System.Collections.Generic;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Operation to apply to every task in TaskList.
    /// </summary>
    public class TaskOperationBean
    {
        /// <summary>
        /// 任务操作类型
        /// E: 启动  S: 停止  P: 暂停  R: 恢复
        /// </summary>
        public string Operation { get; set; }

        /// <summary>
        /// 任务列表
        /// </summary>
        private IList<TaskBean> m_TaskList = new List<TaskBean>();
        /// <summary>
        /// Starts empty; the setter accepts null.
        /// </summary>
        public IList<TaskBean> TaskList
        {
            get { return m_TaskList; }
            set { m_TaskList = value; }
        }
    }
}
