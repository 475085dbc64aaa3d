namespace Landavio.Store.Foundation.Enum
{
    /// <summary>
    /// A task's IsFinished value once it has run to its end.
    /// </summary>
    public enum TaskIsFinishedEnum
    {
        IsFinished = 1
    }
}
