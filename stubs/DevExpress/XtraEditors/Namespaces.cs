// Stand-in for DevExpress: namespaces the code imports without using a type from them (not the real library).
// Each holds one small type so the imports resolve.
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.XtraEditors.Container
{
    public class EditorContainer : Control
    {
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterControlFocusedElement { None, Group, Property, Operation, Value }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Locked, Unlocked }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }
}
