/*
 * Carries a failure flag and an int progress value for a sync.
 */
namespace Landavio.Store.Domain.Nms
{
    public class AllergenSyncStatusBean
    {
        public bool isSyncFailed { get; set; }
        public int progress { get; set; }
    }
}
