/*
 * CommonFilter subclass that adds one isGetTarget boolean flag.
 */
namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// SpecialPriceFilter
    /// </summary>
    public class SpecialPriceFilter : CommonFilter
    {
        public virtual bool isGetTarget { get; set; }
    }
}
