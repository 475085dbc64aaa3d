/*
 * CommonFilter subclass that adds isGetDept and isGetGroup boolean flags.
 */
namespace Landavio.Store.Domain.Filter
{
    public class ScaleFilter: CommonFilter
    {
        public virtual bool isGetDept { get; set; }

        public virtual bool isGetGroup { get; set; }

    }
}
