// Stand-in for Spring.NET (Spring.Stereotype.RepositoryAttribute): objects of the context whose
// class carries it are handed out wrapped, so NHibernate/ADO.NET errors surface as the Spring.Dao /
// Spring.Data exceptions (see Spring.Context.Support.ObjectProxy).
using System;

namespace Spring.Stereotype
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class RepositoryAttribute : Attribute
    {
    }
}
