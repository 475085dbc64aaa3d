/*
 * Holds one named configuration value as a string pair.
 */
namespace Landavio.Store.Domain.Nms
{
    public class ScaleKeyConfigBean
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
