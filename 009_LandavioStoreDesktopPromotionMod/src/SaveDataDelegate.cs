/*
 * Delegate type for handlers that receive a Promotion to save.
 */
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PromotionModule
{
    public delegate void SaveDataDelegate(Promotion data);
}
