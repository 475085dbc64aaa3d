// Stand-in for DevExpress (DevExpress.XtraTreeList.Localization): not the real library.
namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId
    {
        MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnColumnCustomization,
        ColumnCustomizationText, ColumnNamePrefix, InvalidNodeExceptionText, MenuFooterAllNodes, MenuFooterAverage, MenuFooterAverageFormat,
        MenuFooterCount, MenuFooterCountFormat, MenuFooterMax, MenuFooterMaxFormat, MenuFooterMin, MenuFooterMinFormat, MenuFooterNone,
        MenuFooterSum, MenuFooterSumFormat, MultiSelectMethodNotSupported, PrintDesignerDescription, PrintDesignerHeader
    }

    /// <summary>Texts the tree list shows; a subclass set as Active replaces them.</summary>
    public class TreeListLocalizer
    {
        private static TreeListLocalizer active = new TreeListLocalizer();

        public static TreeListLocalizer Active
        {
            get { return active; }
            set { active = value ?? new TreeListLocalizer(); }
        }

        public virtual string GetLocalizedString(TreeListStringId id)
        {
            switch (id)
            {
                case TreeListStringId.MenuColumnSortAscending: return "Sort Ascending";
                case TreeListStringId.MenuColumnSortDescending: return "Sort Descending";
                case TreeListStringId.MenuFooterCountFormat: return "{0}";
                // Every id except the three listed above returns its enum name in this stub,
                // whereas the DevExpress localizer has a default English text for each id.
                default: return id.ToString();
            }
        }
    }
}
