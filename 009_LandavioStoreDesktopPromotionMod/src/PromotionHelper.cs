/*
 * Turns promotion condition and target amounts into fixed-point strings, choosing the number of
 * decimals from the value type's enum name. For example, SalesTotal formats 12.5 as "12.500", and
 * an unmatched type gives 0 decimals, so 12.4 becomes "12".
 */
using Landavio.Store.Common;


namespace Landavio.Store.Desktop.PromotionModule
{
    public class PromotionHelper
    {
        public static string GetConditionValue(decimal d,string type)
        {
           int digist = 0;
           // The type is compared as a string with the enum member's name, so a type string
           // spelled differently gets 0 decimals.
           if (type == PromotionConditionValueTypeEnum.SalesTotal.ToString())
           {
               digist = 3;
           }
           else if (type == PromotionConditionValueTypeEnum.Discount.ToString()
             || type == PromotionConditionValueTypeEnum.Coupon.ToString())
           {
               // Discount and coupon amounts use the configured price precision.
               digist = IniSetting.PriceDigist;
           }
            return d.ToString("f" + digist);
        }

        public static string GetTargetValue(decimal d, string type)
        {
            int digist = 0;
            if (type == PromotionTargetValueTypeEnum.AbsoluteDiscount.ToString())
            {
                digist = IniSetting.PriceDigist;
            }
            else if (type == PromotionTargetValueTypeEnum.Integral.ToString())
            {
                // Integral targets always show two decimals, and absolute discounts follow the
                // price precision.
                digist = 2;
            }
            return d.ToString("f" + digist);
        }
    }
}
