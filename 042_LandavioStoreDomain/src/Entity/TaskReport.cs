#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 报表任务
    /// </summary>
    public class TaskReport : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 子任务索引
        /// </summary>
        public virtual int SubTaskIndex { get; set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public virtual string TaskDescription { get; set; }
        /// <summary>
        /// 方案类型编号(SYS_TABLE_CODEID_LAN_RES,CodeIdInfo) CODEID=STARTID+编号
        /// </summary>
        public virtual string ScriptType { get; set; }
        /// <summary>
        /// 方案名
        /// </summary>
        public virtual string ScriptName { get; set; }
        /// <summary>
        /// 目标数据源路径
        /// </summary>
        public virtual string DestDatafilePath { get; set; }
        /// <summary>
        /// 目标数据文件传输的URL类型
        /// </summary>
        public virtual string DestDatafileUrlType { get; set; }
        /// <summary>
        /// 远程用户登陆名
        /// </summary>
        public virtual string RemoteLoginName { get; set; }
        /// <summary>
        /// 远程用户登陆密码
        /// </summary>
        public virtual string RemoteLoginPwd { get; set; }
        /// <summary>
        /// 远程传输模式(值为1选择上传)
        /// </summary>
        public virtual Int32? RemoteTransMode { get; set; }

        /// <summary>
        /// Ties this sub-task to its parent task.
        /// </summary>
        public virtual Task Task { get; set; }

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy, so the clone keeps the same parent Task.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
