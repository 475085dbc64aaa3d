namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// PskUiSettingsMenu object filter for NHibernate mapped table 'store_pskuisettingsmenu'.
    /// </summary>
    /// 
    public class PskUiSettingsMenuFilter : CommonFilter
    {
        /// <summary>
        /// 是否生成tree形结构
        /// </summary>
        public virtual bool isGetTreeList { get; set; }
    }
}
