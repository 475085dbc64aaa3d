/*
 * Reports a preset key import's success flag and an integer progress value.
 */
namespace Landavio.Store.Domain.Nms
{
    public class PresetKeyImportStatusBean
    {
        public bool Result { get; set; }

        public int progress { get; set; }
    }
}
