#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 报表过滤
    /// </summary>
    [Serializable]
    public class ReportFilter : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 字段类型(0-Scale;1-Plu;2-Transaction;3-TransactionItem)
        /// </summary>
        public virtual int FieldType { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        public virtual string FieldName { get; set; }
        /// <summary>
        /// 过滤类型(0-包括结果;1-排除结果)
        /// </summary>
        public virtual int FilterType { get; set; }
        /// <summary>
        /// 搜索方式(0-小于;1-大于;2-等于;3-小于等于;4-大于等于;5-不等于;6-包含;7-不包含;8-起始;9-结束)
        /// </summary>
        public virtual int SearchMethod { get; set; }
        /// <summary>
        /// 数据值
        /// </summary>
        public virtual string DataValue { get; set; }
        /// <summary>
        /// 数据值始
        /// </summary>
        public virtual string DataValueFrom { get; set; }
        /// <summary>
        /// 数据值止
        /// </summary>
        public virtual string DataValueTo { get; set; }

        /// <summary>
        /// Back-reference to the owning script. It must be set by hand when a filter is added to
        /// ReportScript.ReportFilters.
        /// </summary>
        public virtual ReportScript ReportScript { get; set; }

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy; the clone shares the ReportScript with the original, so it has
        /// to be changed before the clone is added to another script.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
