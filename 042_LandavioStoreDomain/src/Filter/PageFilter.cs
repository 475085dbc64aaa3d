/*
 * Adds a RoleId value to CommonFilter's field list.
 */
namespace Landavio.Store.Domain.Filter
{
    public class PageFilter : CommonFilter
    {
        public virtual string RoleId { get; set; }
    }
}
