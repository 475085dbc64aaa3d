/*
 * Copies the Id and TaskType of one Task into a small header.
 */
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    public class TaskHeader
    {
        #region Properties

        public string TaskId { get; set; }
        public string TaskType { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Reads task directly, so the argument must not be null. Later changes to the task do not
        /// change the two strings copied here.
        /// </summary>
        public TaskHeader(Task task)
        {
            this.TaskId = task.Id;
            this.TaskType = task.TaskType;
        }

        #endregion
    }
}
