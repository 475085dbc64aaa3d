namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// NutritionInformation object filter for NHibernate mapped table 'store_nutrition_information'.
    /// </summary>
    /// 
    public class NutritionInformationFilter : CommonFilter
    {
        public virtual int? NutritionNo { get; set; }

        /// <summary>
        /// Name kept as the filter field is used; true asks for sub-items as well.
        /// </summary>
        public virtual bool isGetSub { get; set; }
    }
}
