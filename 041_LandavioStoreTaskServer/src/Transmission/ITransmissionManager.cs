namespace Landavio.Store.TaskServer.Transmission
{
    using Landavio.Store.Domain.Entity;

    /// <summary>
    /// Moves a task execution through its lifecycle: start, run, success, or failure.
    /// </summary>
    public interface ITransmissionManager
    {
        /// <summary>
        /// Starts the task and creates an execution record for it.
        /// </summary>
        TransExec StartTaskAndCreateExec(string taskId);

        /// <summary>
        /// Ends the execution as failed and skips any retry. The error code may be null.
        /// </summary>
        void FailWithoutRetry(TransExec exec, int? errorCode);

        /// <summary>
        /// These two methods settle the outcome before any data is transmitted.
        /// </summary>
        void FailBeforeTransmission(TransExec exec);

        void SucceedBeforeTransmission(TransExec exec);

        void RunTaskAndExec(TransExec exec);

        /// <summary>
        /// Ends the execution once the scales have answered, storing each scale's result.
        /// </summary>
        void EndTaskAndExec(TransExec exec);
    }
}
