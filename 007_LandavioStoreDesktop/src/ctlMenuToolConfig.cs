/*
 * Lists the child pages of every customizable menu group as one flat checked list. saveData writes
 * each check back to its page's IsCommonVisible, saves the pages and asks for the main menu to be
 * rebuilt.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop
{
    /// <summary>
    /// Navigation config: which pages of the customizable menu groups the main menu shows
    /// (Page.IsCommonVisible); saveData stores them and rebuilds the menu.
    /// </summary>
    public class ctlMenuToolConfig : XtraUserControl
    {
        private readonly CheckedListBox lstPages = new CheckedListBox();
        /// <summary>
        /// A flat list kept in the same order as the check list items, so one index serves both.
        /// </summary>
        private readonly List<Page> m_pages = new List<Page>();

        public ctlMenuToolConfig()
        {
            lstPages.Dock = DockStyle.Fill;
            lstPages.CheckOnClick = true;
            Controls.Add(lstPages);
            foreach (Page group in MyModule.Instance.GetCustomizablePages() ?? new List<Page>())
            {
                foreach (Page page in group.Children)
                {
                    m_pages.Add(page);
                    // A page starts checked only when IsCommonVisible is 1; any other value shows
                    // unchecked and is saved as 0.
                    lstPages.Items.Add(LanguageTranslate.GetText(page.PageName), page.IsCommonVisible == 1);
                }
            }
        }

        public bool saveData()
        {
            for (int i = 0; i < m_pages.Count; i++)
            {
                m_pages[i].IsCommonVisible = (short)(lstPages.GetItemChecked(i) ? 1 : 0);
            }
            MyModule.Instance.SavePages(m_pages);
            // This is sent after saving, so the rebuilt menu reflects the new visibility.
            MyModule.Instance.SendNotification("RELOAD_MAIN_MENU");
            // Returns true in every case.
            return true;
        }
    }
}
