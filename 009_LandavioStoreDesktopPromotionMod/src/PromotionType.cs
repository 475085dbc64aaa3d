/*
 * Pairs a display caption with a name, and ToString returns the caption.
 */
namespace Landavio.Store.Desktop.PromotionModule
{
   public class PromotionType
   {
        public string Caption { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Caption;
        }
    }
}
