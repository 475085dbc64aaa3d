/*
 * Describes one scale status check sub-task of a Task, holding its description and its index
 * within the parent.
 */
#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 秤状态检测任务
    /// </summary>
    [Serializable]
    public class TaskScaleStatusCheck
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public virtual string TaskDescription { get; set; }
        /// <summary>
        /// 子任务索引
        /// </summary>
        public virtual int SubTaskIndex { get; set; }

        public virtual Task Task { get; set; }

        #region ICloneable 成员

        public object Clone()
        {
            // This is a shallow copy, so the clone keeps the same Task reference as the original.
            return MemberwiseClone();
        }

        #endregion
    }
}
