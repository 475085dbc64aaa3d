/*
 * Declares the data-access contract for PskUiSettingsMenu. It inherits its members only.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPskUiSettingsMenuDao : IDao<PskUiSettingsMenu, IDataFilter, string>, ISupportBatchDao<PskUiSettingsMenu>
    {
    }
}
