/*
 * Manages the main window's tab control: modules are looked up by plugin name through the
 * application facade, and each module's view goes into its own tab page, except the report module,
 * which opens as a modal dialog. Every static method works on the shared m_xtratabctl field, which
 * AddModule sets, so that field must be assigned before ClearTabPages, ReloadCurrentPage,
 * SavePages or LoadPages run. Each page's Tag holds its plugin name, which is the key used to
 * save, restore and tear pages down. SavePages writes the open tags to an INI section and
 * LoadPages reads them back. On restore only the selected page is loaded at once; the others stay
 * empty until the SelectedPageChanged handler fills them on first selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Foundation.Facade;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    public class LandavioTabManager
    {
        /// <summary>
        /// Shared by every instance and static method; each AddModule call replaces it with the
        /// control it was given.
        /// </summary>
        public static XtraTabControl m_xtratabctl;

        /// <summary>
        /// Returns null when the facade has no module of that name, after showing a translated
        /// message. It also returns null when the module's ViewComponent is not a UserControl,
        /// because of the as cast. Callers treat null as nothing to show.
        /// </summary>
        public UserControl LoadControl(string pluginName)
        {
            var module = LandavioAppFacade.Instance.TryRetrieveModule(pluginName);
            if (module == null)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_common_null_module"), LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK);
                return null;
            }

            var control = module.ViewComponent as UserControl;
            return control;
        }

        /// <summary>
        /// Only the first showCloseButton value is read, and it defaults to true when none is
        /// passed.
        /// </summary>
        public void AddModule(XtraTabControl xtratabctl, string pluginName, string caption, params bool[] showCloseButton)
        {
            m_xtratabctl = xtratabctl;
            // The duplicate check compares the visible caption, not the plugin name; on a match
            // the existing tab is selected and nothing is loaded.
            if (FindTabByCaption(caption)) return;
            var control = LoadControl(pluginName);
            if (control == null) return;

            // This module never gets a tab: once the modal dialog closes, the module is removed
            // from Facade and the form is disposed.
            if (pluginName == "TransactionReportModule")
            {
                var frm = CommonMethods.CreateForm(control, LanguageTranslate.GetText("ui_menu_group_report"));
                frm.Size = new System.Drawing.Size(1000, 800);
                frm.MinimizeBox = false;
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();

                Facade.Instance.RemoveModule("TransactionReportModule");

                frm.Dispose();
                return;
            }

            CreateTabItem(pluginName, caption, control, (showCloseButton != null && showCloseButton.Length > 0) ? showCloseButton[0] : true);
            MyModule.Instance.SendNotification("CLOSE_SCALE_VIEW");
        }
        /// <summary>
        /// Limits the form's maximum size to its current screen, minus 30 pixels of height; a
        /// 1920x1080 screen gives 1920x1050.
        /// </summary>
        private void frm_MaximumSizeChanged(object sender, EventArgs e)
        {
            var frm = sender as XtraForm;

            var scr = Screen.FromControl(frm);
            frm.MaximumSize = new System.Drawing.Size(scr.Bounds.Width, scr.Bounds.Height - 30);
        }
        /// <summary>
        /// A linear scan by Text; as a side effect it selects the matching page and sends the same
        /// notification as a newly created tab.
        /// </summary>
        private bool FindTabByCaption(string caption)
        {
            if (m_xtratabctl.TabPages == null)
            {
                return false;
            }
            if (m_xtratabctl.TabPages.Count <= 0)
            {
                return false;
            }

            foreach (XtraTabPage item in m_xtratabctl.TabPages)
            {
                if (item.Text == caption)
                {
                    m_xtratabctl.SelectedTabPage = item;
                    MyModule.Instance.SendNotification("CLOSE_SCALE_VIEW");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A null or disposed control is ignored, so no empty tab is added. ClosePageButtonShowMode
        /// is set on the whole tab control on every call.
        /// </summary>
        public void CreateTabItem(string pluginName, string caption, UserControl ctl, bool showCloseButton)
        {
            if (ctl == null || ctl.IsDisposed)
            {
                return;
            }

            XtraTabPage tabPage = new XtraTabPage();
            m_xtratabctl.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
            tabPage.ShowCloseButton = showCloseButton ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            ctl.Dock = DockStyle.Fill;
            ctl.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            tabPage.Text = caption;
            tabPage.Controls.Add(ctl);
            // The plugin name in Tag is what SavePages, ClearTabPages and the selection handler
            // read back.
            tabPage.Tag = pluginName;
            tabPage.Image = CommonImage.GetImage(ImageType.User20);
            m_xtratabctl.TabPages.Add(tabPage);
            m_xtratabctl.SelectedTabPage = tabPage;
        }

        /// <summary>
        /// Walks the pages by index from last to first. Each page's module is removed from Facade
        /// and its controls are disposed. BeginUpdate and EndUpdate batch the redraw into one.
        /// </summary>
        public static void ClearTabPages()
        {
            if (m_xtratabctl != null)
            {
                m_xtratabctl.BeginUpdate();
                for (int i = m_xtratabctl.TabPages.Count - 1; i >= 0; i--)
                {
                    XtraTabPage tabPage = m_xtratabctl.TabPages[i];
                    Facade.Instance.RemoveModule(tabPage.Tag as string);
                    if (tabPage.Controls.Count > 0)
                    {
                        foreach (Control ctl in tabPage.Controls)
                        {
                            // A ctlTableView's m_nextControl is disposed separately, before the
                            // view itself.
                            if (ctl is ctlTableView)
                            {
                                ctlTableView view = ctl as ctlTableView;
                                if (view.m_nextControl != null && !view.m_nextControl.IsDisposed)
                                {
                                    view.m_nextControl.Dispose();
                                }
                            }
                            ctl.Dispose();
                        }
                    }
                    tabPage.Controls.Clear();
                    tabPage.Dispose();
                }
                m_xtratabctl.TabPages.Clear();
                m_xtratabctl.EndUpdate();
            }
        }

        /// <summary>
        /// Clears every page, then adds a home tab with an empty plugin name and no close button.
        /// The empty Tag means SavePages skips it and the selection handler never tries to load it.
        /// </summary>
        public static void ClearTabPages1()
        {
            ClearTabPages();

            ctlHome control = new ctlHome();
            LandavioTabManager tabMgr = new LandavioTabManager();
            tabMgr.CreateTabItem("", LanguageTranslate.GetText("ui_main_home"), control, false);
        }

        /// <summary>
        /// Reloads only the selected page, and only when its first control is a ctlBaseView1.
        /// </summary>
        public static void ReloadCurrentPage()
        {
            foreach (XtraTabPage tabPage in m_xtratabctl.TabPages)
            {
                if (tabPage == m_xtratabctl.SelectedTabPage)
                {
                    ctlBaseView1 view = tabPage.Controls[0] as ctlBaseView1;
                    if (view != null)
                    {
                        view.ReLoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Example: tabs tagged A and B with B selected write OpenPages "A,B" and SelectedPages
        /// "B". Pages with a null or empty Tag are left out. Both keys are written even when
        /// nothing qualifies, which clears the saved list.
        /// </summary>
        public static void SavePages()
        {
            if (m_xtratabctl == null)
            {
                return;
            }

            string savePages = "";
            string currentPage = "";
            foreach (XtraTabPage page in m_xtratabctl.TabPages)
            {
                if (page.Tag == null || string.IsNullOrEmpty(page.Tag.ToString()))
                {
                    continue;
                }

                savePages += page.Tag.ToString() + ",";
                if (m_xtratabctl.SelectedTabPage == page)
                {
                    currentPage = page.Tag.ToString();
                }
            }
            if (!string.IsNullOrEmpty(savePages))
            {
                // Drops the trailing comma that the loop appends after every name.
                savePages = savePages.Substring(0, savePages.Length - 1);
            }
            IniOperator.WritePrivateProfileString1("Page", "OpenPages", savePages);
            IniOperator.WritePrivateProfileString1("Page", "SelectedPages", currentPage);
        }

        public static void LoadPages()
        {
            // The handler is attached before any page is added, so selections made during the
            // restore load their controls.
            m_xtratabctl.SelectedPageChanged += new TabPageChangedEventHandler(m_xtratabctl_SelectedPageChanged);

            string openPages = IniOperator.GetPrivateProfileString1("Page", "OpenPages");
            string selectedPage = IniOperator.GetPrivateProfileString1("Page", "SelectedPages");
            if (string.IsNullOrEmpty(openPages))
            {
                return;
            }
            string[] pages = openPages.Split(',');
            List<Page> lst = MyModule.Instance.GetEnabledPages();
            bool isExistSelectedPage = false;
            for (int i = 0; i < pages.Length; i++)
            {
                // A saved name missing from the enabled pages gets an empty caption and is
                // skipped.
                string caption = GetCaption(lst, pages[i]);
                if (string.IsNullOrEmpty(caption))
                {
                    continue;
                }
                // Only the saved selection is fully loaded through AddModule. Every other page is
                // added as an empty placeholder carrying just its caption and Tag.
                if (pages[i] == selectedPage)
                {
                    isExistSelectedPage = true;
                    LandavioTabManager tabMgr = new LandavioTabManager();
                    tabMgr.AddModule(m_xtratabctl, pages[i], caption, true);
                }
                else
                {
                    XtraTabPage tabPage = new XtraTabPage();
                    m_xtratabctl.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
                    tabPage.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
                    tabPage.Text = caption;
                    tabPage.Tag = pages[i];
                    tabPage.Image = CommonImage.GetImage(ImageType.User20);
                    m_xtratabctl.TabPages.Add(tabPage);
                }
            }
            // When the saved selection was missing or disabled, the first tab is selected instead.
            if (!isExistSelectedPage)
            {
                m_xtratabctl.SelectedTabPageIndex = 0;
            }
        }

        /// <summary>
        /// Loads a page's module lazily, the first time the page is selected while still empty.
        /// Pages with no Tag or with existing controls are left alone, so each page loads at most
        /// once.
        /// </summary>
        private static void m_xtratabctl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            XtraTabPage tabPage = m_xtratabctl.SelectedTabPage;
            if (tabPage == null || tabPage.Tag == null || string.IsNullOrEmpty(tabPage.Tag.ToString()) || tabPage.Controls.Count > 0)
            {
                return;
            }
            LandavioTabManager tabMgr = new LandavioTabManager();
            UserControl control = tabMgr.LoadControl(tabPage.Tag.ToString());
            if (control == null)
            {
                return;
            }
            control.Dock = DockStyle.Fill;
            control.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            tabPage.Controls.Add(control);
            // Saves the new selection right away rather than waiting for SavePages.
            IniOperator.WritePrivateProfileString1("Page", "SelectedPages", tabPage.Tag.ToString());
        }

        /// <summary>
        /// Searches the top-level pages and one level of children for a matching Url, returning ""
        /// when none matches. Each ampersand in the translated name is doubled so WinForms shows it
        /// literally instead of as a mnemonic, so "Sales &amp; Returns" becomes "Sales &amp;&amp;
        /// Returns".
        /// </summary>
        private static string GetCaption(List<Page> lst, string moduleName)
        {
            foreach (Page page in lst)
            {
                if (page.Url == moduleName)
                {
                    return LanguageTranslate.GetText(page.PageName).Replace("&", "&&");
                }
                foreach (Page child in page.Children)
                {
                    if (child.Url == moduleName)
                    {
                        return LanguageTranslate.GetText(child.PageName).Replace("&", "&&");
                    }
                }
            }
            return "";
        }
    }
}
