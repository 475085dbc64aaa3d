namespace Landavio.Store.Foundation.Observer
{
    /// <summary>
    /// A named message with an optional body, handed to every module that listed the name.
    /// </summary>
    public interface INotification
    {
        string Name { get; }

        object Body { get; }
    }
}
