/*
 * Reports one task's status, progress, result and result detail, together with a string-keyed map
 * of TransScaleStatusDto entries.
 */
using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    public class TransStatusDto
    {
        #region Properties

        /// <summary>
        /// Starts empty, and Scales has only a getter, so callers fill this same dictionary rather
        /// than replace it.
        /// </summary>
        private IDictionary<string, TransScaleStatusDto> m_Scales = new Dictionary<string, TransScaleStatusDto>();
        public IDictionary<string, TransScaleStatusDto> Scales
        {
            get { return m_Scales; }
        }
        
        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 任务状态(0：已提交，1：已开始，2：已完成)
        /// </summary>
        public int Status { get; set; }
        
        /// <summary>
        /// 任务进度(0-100)
        /// </summary>
        public int? Progress { get; set; }

        /// <summary>
        /// 任务执行结果(0：成功【导出：导出数据文件已生成】，1：失败)
        /// </summary>
        public int? Result { get; set; }

        /// <summary>
        /// 具体结果
        /// </summary>
        public int? ResultDetail { get; set; }
        #endregion
    }
}
