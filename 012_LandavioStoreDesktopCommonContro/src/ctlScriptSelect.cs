using System.Collections.Generic;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Lists the saved report scripts of one report type; EditValue is the chosen ReportScript.
    /// </summary>
    public class ctlScriptSelect : ComboBoxEdit
    {
        public ctlScriptSelect()
        {
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        /// <summary>
        /// Reloads the scripts of the given type; the text is cleared.
        /// </summary>
        public void Init(string scriptType)
        {
            Properties.Items.Clear();
            List<ReportScript> lst = MyModule.Instance.GetAllReportScript(scriptType);
            if (lst != null)
            {
                foreach (ReportScript script in lst)
                {
                    Properties.Items.Add(script);
                }
            }
            Text = "";
        }
    }
}
