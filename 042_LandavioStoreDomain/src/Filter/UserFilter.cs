/*
 * CommonFilter subclass that adds LoginName and UserName strings as query criteria.
 */
namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// UserFilter
    /// </summary>
    public class UserFilter : CommonFilter
    {
        public virtual string LoginName { get; set; }
        public virtual string UserName { get; set; }
    }
}
