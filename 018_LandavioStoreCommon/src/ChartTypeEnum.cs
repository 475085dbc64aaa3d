/*
 * Four chart views with explicit values 0 to 3 and no Description keys.
 */
namespace Landavio.Store.Common
{
    public enum ChartTypeEnum
    {
        Details = 0,
        Chart = 1,
        PaymentChart = 2,
        Trendline = 3
    }
}
