/*
 * CommonFilter subclass that adds one isGetPskKey boolean flag.
 */
namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// PskKeyboardFilter
    /// </summary>
    public class PskKeyboardFilter : CommonFilter
    {
        public virtual bool isGetPskKey { get; set; }
    }
}
