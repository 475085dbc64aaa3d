/*
 * Shows the scale-key remote data configs in a grid bound directly to the loaded list, so editing
 * a cell changes the list's objects. Save commits the current edit, stores the list, reloads the
 * configs and closes the hosting form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// The remote-data log settings: the scale-key remote data configs of the enabled types, editable, and Save.
    /// </summary>
    public class ctlRemoteConfig : XtraUserControl
    {
        private readonly DataGridView gridConfig = new DataGridView();
        private readonly SimpleButton btnSave = new SimpleButton();

        public ctlRemoteConfig()
        {
            List<ScaleKeyRemoteDataConfig> configs = MyModule.Instance.GetAllScaleKeyRemoteDataConfig() ?? new List<ScaleKeyRemoteDataConfig>();
            gridConfig.Dock = DockStyle.Fill;
            // Rows cannot be added, so the bound list keeps only its loaded entries.
            gridConfig.AllowUserToAddRows = false;
            gridConfig.DataSource = configs;
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Text = LanguageTranslate.GetText("ui_common_save");
            btnSave.Click += (s, e) =>
            {
                // EndEdit commits a cell that is still being edited; without it the last typed
                // value would not reach its object before saving.
                gridConfig.EndEdit();
                MyModule.Instance.SaveScaleKeyRemoteDataConfig(configs);
                // Reloads after saving so later readers get the stored values.
                MyModule.Instance.LoadScaleKeyRemoteDataConfig();
                FindForm().Close();
            };
            Controls.Add(gridConfig);
            Controls.Add(btnSave);
        }
    }
}
