// Stand-in for Spring.NET (Spring.Context): the application context interface the programs use
// to look objects up by id, and the factory hook the stand-in uses for objects that build another
// object (e.g. the NHibernate session factory).
namespace Spring.Context
{
    public interface IApplicationContext
    {
        object this[string name] { get; }

        bool ContainsObject(string name);
    }

    /// <summary>
    /// An object definition whose type implements this hands out GetObject()'s result instead of
    /// itself.
    /// </summary>
    public interface IFactoryObject
    {
        object GetObject();
    }
}
