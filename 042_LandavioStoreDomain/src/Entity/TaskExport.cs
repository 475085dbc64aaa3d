#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 导出任务
    /// </summary>
    public class TaskExport : ICloneable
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
        /// 文件格式(感应中文下拉时的ID号)
        /// </summary>
        public virtual string ContentInfo { get; set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public virtual string TaskDescription { get; set; }
        /// <summary>
        /// 是否同步Archone 0否 1是
        /// </summary>
        public virtual Int16 IsToArchone { get; set; }
        /// <summary>
        /// 秤类型(查询条件:秤类型)
        /// </summary>
        public virtual string ScaleType { get; set; }
        /// <summary>
        /// 模板文件路径
        /// </summary>
        public virtual string TemplateFilePath { get; set; }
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
        /// 远程传输方式
        /// </summary>
        public virtual Int32? RemoteTransMode { get; set; }

        /// <summary>
        /// 导出类型
        /// </summary>
        public virtual ImportTransType ExportType { get; set; }

        /// <summary>
        /// Ties this sub-task to its parent task.
        /// </summary>
        public virtual Task Task { get; set; }

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy: the clone shares the parent Task and the ExportType object.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
