namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Write result dto.
    /// </summary>
    public class ImportWriteResultDto
    {
        /// <summary>
        /// 写入数据类型
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// 写入结果
        /// </summary>
        public int Result { get; set; }
        /// <summary>
        /// 写入结果详情
        /// </summary>
        public int? ResultDetail { get; set; }
        /// <summary>
        /// 成功记录总条数
        /// </summary>
        public int SuccessfulCount { get; set; }
        /// <summary>
        /// 失败记录总条数
        /// </summary>
        public int FailedCount { get; set; }
        /// <summary>
        /// 解析总条数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 储存的删除成功条数
        /// </summary>
        public int DeleteCount { get; set; }
    }
}
