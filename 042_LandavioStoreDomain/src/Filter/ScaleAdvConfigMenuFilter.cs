namespace Landavio.Store.Domain.Filter
{
    /// <summary>
    /// ScaleAdvConfigMenu object filter for NHibernate mapped table 'store_scale_adv_config_menu'.
    /// </summary>
    /// 
    public class ScaleAdvConfigMenuFilter : CommonFilter
    {
        /// <summary>
        /// When true, the menu list is asked for as a tree rather than as flat rows.
        /// </summary>
        public virtual bool isGetTreeList { get; set; }
    }
}
