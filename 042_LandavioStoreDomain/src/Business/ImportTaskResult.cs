using Landavio.Store.Common;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// Result codes of an export run and its files (ExportResultDto.Result,
    /// ImportWriteResultDto.Result): the values of TaskResultEnum.
    /// </summary>
    public static class ImportTaskResult
    {
        public const int PASS = (int)TaskResultEnum.Successful;
        public const int PARTFAIL = (int)TaskResultEnum.PartialSuccessful;
        public const int FAIL = (int)TaskResultEnum.Failed;
    }
}
