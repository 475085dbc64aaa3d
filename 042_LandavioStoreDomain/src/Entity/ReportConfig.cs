#region
using System;
#endregion

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 报表配置
    /// </summary>
    [Serializable]
    public class ReportConfig : ICloneable
    {
        /// <summary>
        /// 标识
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 配置名
        /// </summary>
        public virtual string ConfigName { get; set; }
        /// <summary>
        /// 报表类型(LanResReportType)
        /// </summary>
        public virtual string ReportType { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public virtual Int16 IsEnabled { get; set; }
        /// <summary>
        /// 是否显示
        /// </summary>
        public virtual Int16 IsVisible { get; set; }
        /// <summary>
        /// 数据级别(Scale:交易 PLU:商品 Transaction:交易记录 ArticleReport:文章报告 EmarkReport:行情报告)
        /// </summary>
        public virtual Int32? DataLevel { get; set; }
        /// <summary>
        /// 数据内容
        /// </summary>
        public virtual Int32? DataContent { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public virtual int ConfigOrder { get; set; }

        /// <summary>
        /// Back-reference to the owning script. It must be set by hand; ReportScript.ReportConfigs
        /// does not set it.
        /// </summary>
        public virtual ReportScript ReportScript { get; set; }

        #region ICloneable 成员

        /// <summary>
        /// This is a shallow copy; the clone still points to the same ReportScript as the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
