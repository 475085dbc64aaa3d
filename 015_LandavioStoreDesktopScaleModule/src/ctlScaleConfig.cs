using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Domain;

namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// The configuration of the checked scales (all of one type): the setting menus of their type
    /// on the left, the panel of the chosen menu (ScaleConfigHelper.ShowConfig) on the right.
    /// isAdvanced lists the advanced menus, otherwise the menus that have their own panel.
    /// </summary>
    public class ctlScaleConfig : XtraUserControl
    {
        private List<Scale> m_lstScales;
        private ListBox lstMenus = new ListBox { Dock = DockStyle.Left, Width = 220 };
        private PanelControl pnlConfig = new PanelControl { Dock = DockStyle.Fill };

        public ctlScaleConfig(List<Scale> lstScales, bool isAdvanced)
        {
            m_lstScales = lstScales;
            Controls.Add(pnlConfig);
            Controls.Add(lstMenus);
            string defaultId = "", defaultName = "";
            Scale scale = lstScales[0];
            List<ScaleAdvConfigMenu> lstMenu = ScaleConfigHelper.LoadTreeList(ref defaultId, ref defaultName, scale.ScaleType.Id, scale.RegionInfo, scale.LpsTps, scale.OpenmarketChainstore) ?? new List<ScaleAdvConfigMenu>();
            string[] panels = Enum.GetNames(typeof(ConfigTypeEnum));
            lstMenus.DisplayMember = "MenuName";
            lstMenus.DataSource = lstMenu.Where(p => panels.Contains(p.Id) != isAdvanced).ToList();
            lstMenus.SelectedIndexChanged += lstMenus_SelectedIndexChanged;
            lstMenus_SelectedIndexChanged(null, null);
        }

        private void lstMenus_SelectedIndexChanged(object sender, EventArgs e)
        {
            ScaleAdvConfigMenu menu = lstMenus.SelectedItem as ScaleAdvConfigMenu;
            pnlConfig.Controls.Clear();
            if (menu == null)
            {
                return;
            }
            Control ctl = ScaleConfigHelper.ShowConfig(menu.Id, LanguageTranslate.GetText(menu.MenuName), m_lstScales);
            if (ctl != null)
            {
                ctl.Dock = DockStyle.Fill;
                pnlConfig.Controls.Add(ctl);
            }
        }
    }
}
