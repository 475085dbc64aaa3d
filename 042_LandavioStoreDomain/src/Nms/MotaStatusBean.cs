/*
 * Plain holder that pairs a PackageId string with an UpgradeId string.
 */
namespace Landavio.Store.Domain.Nms
{
    public class MotaStatusBean
    {
        public string PackageId { get; set; }

        public string UpgradeId { get; set; }
    }
}
