namespace Landavio.Store.Foundation.Enum
{
    /// <summary>
    /// Index of a task's state image, in the order the task list adds them: active, inactive,
    /// finished.
    /// </summary>
    public enum TaskImageEnum
    {
        Enabled = 0,
        Disabled = 1,
        Finished = 2
    }
}
