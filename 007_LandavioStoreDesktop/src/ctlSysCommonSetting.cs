/*
 * Shows each system config as a grid row with a read-only Id and an editable value. Rows are added
 * in the order of m_configs, so saveData pairs row i with config i. It copies only changed values
 * back, stamping each with the current user and time. It stores those configs and reloads the
 * config only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// System parameters: the system config rows, each value editable; saveData stores the changed ones.
    /// </summary>
    public class ctlSysCommonSetting : XtraUserControl
    {
        private readonly DataGridView gridConfig = new DataGridView();
        /// <summary>
        /// Loaded once in the constructor; saveData relies on its index matching the grid row
        /// index.
        /// </summary>
        private readonly List<SystemConfig> m_configs;

        public ctlSysCommonSetting()
        {
            gridConfig.Dock = DockStyle.Fill;
            gridConfig.AllowUserToAddRows = false;
            gridConfig.AllowUserToDeleteRows = false;
            gridConfig.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridConfig.Columns.Add("Id", "Id");
            gridConfig.Columns.Add("ConfigValue", LanguageTranslate.GetText("ui_common_value"));
            gridConfig.Columns[0].ReadOnly = true;
            Controls.Add(gridConfig);
            m_configs = MyModule.Instance.GetSystemConfigList() ?? new List<SystemConfig>();
            foreach (SystemConfig config in m_configs)
            {
                // Row i is filled from config i, which is the pairing that saveData depends on.
                gridConfig.Rows.Add(config.Id, config.ConfigValue);
            }
        }

        /// <summary>
        /// The values are free text: only the edit in progress is ended.
        /// </summary>
        public bool Checking()
        {
            // EndEdit returns false when the current edit cannot be committed, and that fails the
            // check.
            return gridConfig.EndEdit();
        }

        public bool saveData()
        {
            gridConfig.EndEdit();
            List<SystemConfig> changed = new List<SystemConfig>();
            for (int i = 0; i < m_configs.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string.
                string value = Convert.ToString(gridConfig.Rows[i].Cells[1].Value);
                // A null stored value counts as empty, so an empty cell over a null value is not
                // treated as a change.
                if (value != (m_configs[i].ConfigValue ?? ""))
                {
                    m_configs[i].ConfigValue = value;
                    m_configs[i].Modifier = CurrentUser.Id;
                    m_configs[i].MDatetime = DateTime.Now;
                    changed.Add(m_configs[i]);
                }
            }
            // When no value differs, nothing is saved or reloaded.
            if (changed.Count > 0)
            {
                MyModule.Instance.SaveSystemConfig(changed);
                MyModule.Instance.LoadSystemConfig();
            }
            // Returns true in every case.
            return true;
        }
    }
}
