/*
 * Pairs a task id with whether cancelling its transmission succeeded.
 */
namespace Landavio.Store.Domain.Business
{
    public class TransmissionCanceledResultDto
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 取消传输任务结果(True:成功，False:失败)
        /// </summary>
        public bool Result { get; set; }
    }
}
