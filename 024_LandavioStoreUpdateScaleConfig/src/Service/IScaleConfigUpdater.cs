using Landavio.Store.Domain.Entity;
namespace Landavio.Store.UpdateScaleConfig.Service
{
    /// <summary>
    /// Runs one complete synchronisation of scale settings from the XML profiles.
    /// </summary>
    public interface IScaleConfigUpdater
    {
        /// <summary>
        /// Returns false when the XML folder is missing; otherwise true.
        /// </summary>
        bool DoUpdate();
    }
}
