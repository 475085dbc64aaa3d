/*
 * Wires the main window's tab control, navigation bar and form into static state so the rest of
 * the desktop client can reach them, then opens the home tab and restores saved pages through
 * LandavioTabManager. Init must run first, because the close handlers, the reload helpers and
 * LandavioMain all read the fields it fills. Closing a tab disposes its controls and removes its
 * module from the facade. Closing the main form asks for confirmation, saves the open pages and
 * ends the process.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace Landavio.Store.Desktop
{
    public static class LandavioMainFormManager
    {
        /// <summary>
        /// Tab control shared by every handler here; stays null until Init runs, so
        /// ReloadSchduleTask and ReloadPskKeyboard would throw a NullReferenceException before
        /// that.
        /// </summary>
        static DevExpress.XtraTab.XtraTabControl m_xtratabctl = null;
        /// <summary>
        /// Set only when CommonMethods.IsSingleStoreMode is false; otherwise it stays null.
        /// </summary>
        static NavBarControl m_navBarControl = null;

        static System.Windows.Forms.Form _landavioMain = null;

        /// <summary>
        /// Read-only access to the form passed to Init; it is null before Init.
        /// </summary>
        public static System.Windows.Forms.Form LandavioMain
        {
            get { return _landavioMain; }
        }
        /// <summary>
        /// 实现依赖注入的特性
        /// </summary>
        /// <param name="xtratabctl"></param>
        /// <param name="navBarControl"></param>
        /// <param name="mainfrm"></param>
        public static void Init(DevExpress.XtraTab.XtraTabControl xtratabctl, NavBarControl navBarControl, System.Windows.Forms.Form mainfrm)
        {
            // Sets the UI culture before any control is created, so texts built below use the
            // current language.
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo(CommonMethods.GetCurrentLanguageCode());
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
            DevExpress.Utils.AppearanceObject.DefaultFont = CommonMethods.DefaultFont; //80225：修改后生成cr单独启动页面中显示双语言界面主页面字体问题
            m_xtratabctl = xtratabctl;
            _landavioMain = mainfrm;
            xtratabctl.HeaderButtons = TabButtons.Close | TabButtons.DropDown | TabButtons.Prev | TabButtons.Next;
            LandavioTabManager tabManager = new LandavioTabManager();
            // LandavioTabManager keeps its own static reference to the tab control, which
            // LoadPages and SavePages rely on.
            LandavioTabManager.m_xtratabctl = xtratabctl;
            if (!CommonMethods.IsSingleStoreMode)
            {
                m_navBarControl = navBarControl;
                m_navBarControl.PaintStyleKind = NavBarViewKind.NavigationPane;
            }
            Landavio.Store.Desktop.CommonControl.ctlHome ctlHome = new Landavio.Store.Desktop.CommonControl.ctlHome();
            // The home tab is created before LoadPages, so restored pages are added after it.
            tabManager.CreateTabItem("", Landavio.Store.Common.LanguageTranslate.GetText("ui_main_home"), ctlHome, false);

            // Handlers are removed before being added again, so calling Init more than once still
            // leaves exactly one subscription per event. LandavioMain here depends on
            // _landavioMain having been assigned above.
            xtratabctl.CloseButtonClick -= xtraTabControl1_CloseButtonClick;
            xtratabctl.MouseDoubleClick -= xtraTabControl1_MouseDoubleClick;
            LandavioMain.FormClosing -= LandavioMain_FormClosing;

            xtratabctl.CloseButtonClick += xtraTabControl1_CloseButtonClick;
            xtratabctl.MouseDoubleClick += xtraTabControl1_MouseDoubleClick;
            LandavioMain.FormClosing += LandavioMain_FormClosing;

            LandavioTabManager.LoadPages();

            // m_isFirst lets only the first Init call start the timer, so later calls do not start
            // another one.
            if (m_isFirst)
            {
                m_isFirst = false;
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Tick += new EventHandler(timer_Tick);
                t.Interval = 1000;
                t.Enabled = true;
            }
        }

        static bool m_isFirst = true;

        /// <summary>
        /// One-shot timer: the first tick disables it and then calls ScaleInstruction.SoftUpdate1,
        /// so this runs about one second after the first Init.
        /// </summary>
        static void timer_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer t = sender as System.Windows.Forms.Timer;
            t.Enabled = false;
            ScaleInstruction.SoftUpdate1(true);
        }

        /// <summary>
        /// 关闭主界面时询问确认，确认则退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void LandavioMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // If IsNeedClosed is false, the close is cancelled without a prompt and the flag is
            // set to true, so the next attempt shows the dialog. Any answer other than Yes also
            // cancels.
            if (!Landavio.Store.Common.IniSetting.IsNeedClosed
                || DevExpress.XtraEditors.XtraMessageBox.Show(LandavioMain, Landavio.Store.Common.LanguageTranslate.GetText("message_confirm_common_exit"), Landavio.Store.Common.LanguageTranslate.GetText("ui_common_question"),
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                Landavio.Store.Common.IniSetting.IsNeedClosed = true;
                e.Cancel = true;
                return;
            }
            // The tray icon is hidden and pages are saved before Kill, because Kill ends the
            // process at once and no later cleanup runs.
            MainForm.Instanse.notifyicon.Visible = false;
            LandavioTabManager.SavePages();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        /// <summary>
        /// 启动自动升级服务
        /// </summary>
        private static void Upgrade()
        {
            // Looks for AutoUpdate.exe in the application base directory. If it is missing,
            // nothing happens; otherwise it starts with the language code as its argument, and any
            // start failure is ignored.
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "AutoUpdate.exe";
            if (!System.IO.File.Exists(path))
            {
                return;
            }
            System.Diagnostics.ProcessStartInfo processStartInfo = new System.Diagnostics.ProcessStartInfo();
            processStartInfo.FileName = path;
            processStartInfo.Arguments = CommonMethods.GetCurrentLanguageCode();
            try
            {
                System.Diagnostics.Process.Start(processStartInfo);
            }
            catch { }
        }
        /// <summary>
        /// 关闭tabpagecontainer时处理特殊页面缓存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // The page is found from the cursor position rather than from the event arguments, so
            // the double-click handler can call this with null arguments.
            BaseTabHitInfo hi = m_xtratabctl.CalcHitInfo(m_xtratabctl.PointToClient(System.Windows.Forms.Cursor.Position));
            if (hi == null || hi.Page == null)
                return;
            XtraTabPage p = hi.Page as XtraTabPage;
            // Only pages whose close button is explicitly shown are torn down.
            if (p.ShowCloseButton == DevExpress.Utils.DefaultBoolean.True)
            {
                //清空模块

                Landavio.Store.Foundation.Facade.Facade.Instance.RemoveModule(p.Tag as string);

                if (p.Controls.Count > 0)
                {
                    foreach (System.Windows.Forms.Control item in p.Controls)
                    {
                        //清空其中放置下一页的容器控件
                        if (item is Landavio.Store.Desktop.CommonControl.ctlTableView)
                        {
                            Landavio.Store.Desktop.CommonControl.ctlTableView ctl = item as Landavio.Store.Desktop.CommonControl.ctlTableView;
                            // A table view may hold a follow-on page control; that control is
                            // disposed first when it is still alive.
                            if (ctl.m_nextControl != null && !ctl.m_nextControl.IsDisposed)
                            {
                                //释放后面页面的资源
                                ctl.m_nextControl.Dispose();
                            }
                        }
                        //释放资源
                        item.Dispose();
                    }
                }
                //清空集合
                p.Controls.Clear();
                //释放占用的资源
                p.Dispose();
                // The page is removed from the tab control only after its controls and the page
                // itself have been disposed.
                m_xtratabctl.TabPages.Remove(p);
            }
        }
        /// <summary>
        /// A double-click on a tab follows the same close path as the close button.
        /// </summary>
        static void xtraTabControl1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            xtraTabControl1_CloseButtonClick(null, null);
        }

        /// <summary>
        /// Only the first page tagged "SchduleTaskModule" is checked. The method returns after it
        /// whether or not a reload happened, for example when the page is empty or its first
        /// control is not a ctlBaseView1.
        /// </summary>
        public static void ReloadSchduleTask()
        {
            foreach (XtraTabPage page in m_xtratabctl.TabPages)
            {
                if (page.Tag != null && page.Tag.ToString() == "SchduleTaskModule")
                {
                    if (page.Controls == null || page.Controls.Count <= 0)
                    {
                        return;
                    }
                    Store.Desktop.CommonControl.ctlBaseView1 view = page.Controls[0] as Store.Desktop.CommonControl.ctlBaseView1;
                    if (view == null)
                    {
                        return;
                    }
                    view.ReLoadData();
                    return;
                }
            }
        }

        /// <summary>
        /// Same lookup as ReloadSchduleTask, for the page tagged "PskKeyboardModule".
        /// </summary>
        public static void ReloadPskKeyboard()
        {
            foreach (XtraTabPage page in m_xtratabctl.TabPages)
            {
                if (page.Tag != null && page.Tag.ToString() == "PskKeyboardModule")
                {
                    if (page.Controls == null || page.Controls.Count <= 0)
                    {
                        return;
                    }
                    Store.Desktop.CommonControl.ctlBaseView1 view = page.Controls[0] as Store.Desktop.CommonControl.ctlBaseView1;
                    if (view == null)
                    {
                        return;
                    }
                    view.ReLoadData();
                    return;
                }
            }
        }
 
    }

}
