using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// 最近导入结果.
    /// </summary>
    public class ImportResultDto
    {
        /// <summary>
        /// 异常导致导入失败-导入结果
        /// </summary>
        public int? Result { get; set; }

        /// <summary>
        /// 异常导致导入失败-导入结果详情
        /// </summary>
        public int? ResultDetail { get; set; }

        /// <summary>
        /// 解析进度
        /// </summary>
        public int ParsePercent { get; set; }

        /// <summary>
        /// 写入进度
        /// </summary>
        public int WritePercent { get; set; }

        /// <summary>
        /// 解析总条数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 解析成功总条数
        /// </summary>
        public int ParseSuccessCount { get; set; }

        /// <summary>
        /// 解析失败总条数
        /// </summary>
        public int ParseFailCount { get; set; }

        /// <summary>
        /// 写入成功总条数
        /// </summary>
        public int WriteSuccessCount { get; set; }

        /// <summary>
        /// 写入失败总条数
        /// </summary>
        public int WriteFailCount { get; set; }
        /// <summary>
        /// 解析详情
        /// </summary>
        private IList<ImportParseResultDto> parseResultList = new List<ImportParseResultDto>();
        /// <summary>
        /// Starts empty; the setter accepts null.
        /// </summary>
        public IList<ImportParseResultDto> ParseResultList
        {
            get { return parseResultList; }
            set { parseResultList = value; }
        }

        /// <summary>
        /// 写入信息列表
        /// </summary>
        private IList<ImportWriteResultDto> writeResultList = new List<ImportWriteResultDto>();
        /// <summary>
        /// Starts empty; the setter accepts null.
        /// </summary>
        public IList<ImportWriteResultDto> WriteResultList
        {
            get
            {
                return writeResultList;
            }
            set { writeResultList = value; }
        }
    }
}
