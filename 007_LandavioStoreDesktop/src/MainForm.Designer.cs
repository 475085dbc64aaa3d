using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using System.Threading;

using Landavio.Store.Foundation;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;

namespace Landavio.Store.Desktop
{
    public class MainForm : RibbonForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        static object obj = new object();
        private static MainForm m_instance = null;
        public static MainForm Instanse
        {
            get
            {
                if (m_instance == null)
                {
                    lock (obj)
                    {
                        if (m_instance == null)
                        {
                            m_instance = new MainForm();
                        }
                    }
                }
                return m_instance;
            }
        }
        public System.Windows.Forms.NotifyIcon notifyicon = new System.Windows.Forms.NotifyIcon();
        private ScaleKeyStatusEnum m_status = ScaleKeyStatusEnum.Default;

        private MainForm()
        {
            InitializeComponent();

            this.Icon = Common.CommonMethods.GetLogoIcon();
            this.Load += MainForm_Load;
            this.notifyicon.MouseDoubleClick += notifyicon_MouseDoubleClick;

            HtmlText = "<b><size=11><color=#009CE2>Scale Manager</b>";

            KeyPreview = true;
            KeyDown += MainForm_KeyDown;

            ribbon.AllowKeyTips = false;
            ribbon.AllowTrimPageText = false;

            System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
            timer1.Tick += new EventHandler(timer_Tick);
            timer1.Interval = 60000; // 60 secs
            timer1.Enabled = true;

            //隐藏显示计划任务悬浮框
            bbiShowPop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiShowPop_ItemClick);
            bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExit_ItemClick);

            this.notifyicon.MouseClick += new System.Windows.Forms.MouseEventHandler(notifyicon_MouseClick);
        }
        private void notifyicon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) //如果不是左键，就返回，不执行代码
            {
                return;
            }
            this.ShowMain(true);
        }

        private void notifyicon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)//如果不是右键，就返回，不执行代码
            {
                return;
            }

            //按鼠标，显示鼠标右键的菜单列表
            SetPopBtnCaption();
            this.popupMenu1.ShowPopup(Control.MousePosition);//获取鼠标的坐标值

        }

        private void bbiExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        private void bbiShowPop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IniSetting.PopIsShow = !IniSetting.PopIsShow;
            MyModule.Instance.SendNotification("SHOW_POP");
        }
        private void SetPopBtnCaption()
        {
            this.bbiExit.Caption = LanguageTranslate.GetText("ui_suspended_icon_close_main_screen");
            this.bbiShowPop.Caption = IniSetting.PopIsShow == true ? LanguageTranslate.GetText("ui_suspended_icon_hide") : LanguageTranslate.GetText("ui_suspended_icon_show");
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                GCHelper.FlushMemory();
            }
            catch { }

        }
        public void ShowMain(Boolean isShow)
        {
            IniSetting.IsNeedClosed = false;
            IniSetting.IsShowMain = isShow;
            if (!isShow)
            {
                this.WindowState = FormWindowState.Minimized;
                ShowInTaskbar = false;
            }
            else
            {
                ShowInTaskbar = true;
                this.WindowState = FormWindowState.Maximized;
                Activate();
            }
        }
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && e.Modifiers == Keys.Alt)
            {
                LandavioTabManager.ClearTabPages1();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            SetSas(m_status);
            MainForm.Instanse.LoadForm();
            LoadMain();

            this.notifyicon.Text = "Scale Manager";
            this.notifyicon.Icon = Common.CommonMethods.GetLogoIcon();
            //NotifyIcon的Visible属性为True表示该图标可见，否则图标不可见
            //一定要设置图标可见，否则看不到托盘效果
            this.notifyicon.Visible = true;

            IModule sTModule = LandavioAppFacade.Instance.TryRetrieveModule("SchduleTaskPopModule");
            
            if (sTModule == null)
                return;

            var spv = sTModule.ViewComponent;

            if (IniSetting.IsMTSimplified())
                bbiShowPop.Visibility = BarItemVisibility.Never;
            else
                bbiShowPop.Visibility = BarItemVisibility.Always;
        }
        public void LoadForm()
        {
            ctlNewMainControl1.LoadControl();
        }
        public void SetSas(ScaleKeyStatusEnum status)
        {
            try
            {
                m_status = status;
                this.ctlNewMainControl1.BeginInvoke(new ThreadStart(delegate
                {
                    ctlNewMainControl1.SetSas(status);
                }));
            }
            catch
            {
                
            }
            
        }
        /// <summary>
        /// 重要
        /// </summary>
        public  void LoadMain()
        {

            ribbon.BeginInit();

            ribbon.ContextMenu = new ContextMenu();

            if (ribbonPage1.Groups != null && ribbonPage1.Groups.Count > 0)
            {
                for (int i = ribbonPage1.Groups.Count - 1; i >= 0; i--)
                {
                    ribbonPage1.Groups[i].Dispose();
                }
                ribbonPage1.Groups.Clear();
            }

            if (ribbon.Items != null && ribbon.Items.Count > 0)
            {
                for (int i = ribbon.Items.Count - 1; i >= 0; i--)
                {
                    ribbon.Items[i].Dispose();
                }
                ribbon.Items.Clear();
            }



            DevExpress.XtraBars.Ribbon.RibbonPageGroup group = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            group.ShowCaptionButton = false;
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { group });


            List<Page> pageList = MyModule.Instance.GetEnabledPages();

            var barITems = new List<BarItem>();

            int barItemWidth = 90;
            var fixFont = CommonMethods.DefaultFont;

            foreach (Page rootPage in pageList)
            { 

                if (rootPage.Id == "P40")
                {
                    if (rootPage.Children == null || rootPage.Children.Count <= 0) continue;
                    CommonMethods.lstReportPages = rootPage.Children.ToList();
                }

                if (rootPage.Id == "P40" || rootPage.Children == null || rootPage.Children.Count <= 0 || rootPage.Children[0].IsFunction == 1)
                {
                    BarButtonItem item = new BarButtonItem();

                    item.LargeWidth = barItemWidth;
                    if (!string.IsNullOrEmpty(rootPage.Url))
                    {
                        item.ItemClick += new ItemClickEventHandler(bbi_ItemClick);
                    }
                    item.Caption = this.ChangeCaption(LanguageTranslate.GetText(rootPage.PageName)) + "\r\n";
                    item.LargeGlyph = IconHelper.GetImage(rootPage.Icon);

                    item.Tag = rootPage;
                    barITems.Add(item);
                    group.ItemLinks.Add(item);
                }
                else
                {
                    List<LinkPersistInfo> linkPersistInfos = new List<LinkPersistInfo>();
                    //二级菜单

                    DevExpress.XtraBars.BarSubItem moreItem = new BarSubItem();
                    moreItem.AllowRightClickInMenu = false;
                    moreItem.Appearance.Font = fixFont;
                    moreItem.ItemClick += new ItemClickEventHandler(bbi_ItemClick);
                    moreItem.Caption = this.ChangeCaption(LanguageTranslate.GetText("ui_menu_more")) + "\r\n";
                    this.barManager1.Items.Add(moreItem);

                    //三级
                    foreach (Page childPage in rootPage.Children)
                    {
                        BarButtonItem item = new BarButtonItem();
                        item.AllowRightClickInMenu = false;
                        item.Appearance.Font = fixFont;
                        item.ItemClick += new ItemClickEventHandler(bbi_ItemClick);
                        item.Caption = this.ChangeCaption(LanguageTranslate.GetText(childPage.PageName)) + "\r\n";
                        item.LargeGlyph = IconHelper.GetImage(childPage.Icon);

                        item.Tag = childPage;

                        if (childPage.IsMore == 1)
                        {
                            moreItem.ItemLinks.Add(item);
                        }
                        else
                        {
                            barITems.Add(item);
                            LinkPersistInfo linkPersistInfo = new LinkPersistInfo(item);

                            linkPersistInfos.Add(linkPersistInfo);
                        }
                    }
                    if (moreItem.ItemLinks.Count > 0)
                    {
                        LinkPersistInfo linkPersistInfo = new LinkPersistInfo(moreItem);
                        linkPersistInfos.Add(linkPersistInfo);
                    }

                    // 加载最近导入
                    if (rootPage.Id == "P50")
                    {
                        List<Landavio.Store.Domain.Entity.ImportRecent> importTemps = Landavio.Store.Desktop.CommonControl.ImportHelper.LoadAllImportRecent();
                        if (importTemps != null && importTemps.Count > 0)
                        {
                            bool isFirst = true;
                            foreach (var importItem in importTemps)
                            {
                                BarButtonItem item = new BarButtonItem();
                                item.AllowRightClickInMenu = false;
                                item.Appearance.Font = fixFont;
                                item.ItemClick += new ItemClickEventHandler(bbi_ItemClick1);
                                item.Caption =  " " + importItem.ImportName;
                                item.Tag = importItem;

                                LinkPersistInfo li = null;
                                if (isFirst)
                                {
                                    isFirst = false;
                                    li = new LinkPersistInfo(item, true);
                                }
                                else {
                                    li = new LinkPersistInfo(item);
                                }

                              
                                barITems.Add(item);

                                linkPersistInfos.Add(li);
                            }
                        }
                    }

                    if (linkPersistInfos.Count > 0)
                    {
                        DevExpress.XtraBars.BarSubItem item = new BarSubItem();

                        if (rootPage.Id == "P120")
                            this.bsiAbout = item;

                        item.LargeWidth = barItemWidth;
                        item.AllowRightClickInMenu = false;
                        item.Caption = this.ChangeCaption(LanguageTranslate.GetText(rootPage.PageName)) + "\r\n";
                        item.LargeGlyph = IconHelper.GetImage(rootPage.Icon);
                        item.Tag = rootPage;
                        barITems.Add(item);
                        group.ItemLinks.Add(item);
                        item.LinksPersistInfo.AddRange(linkPersistInfos.ToArray());
                    }
                }
            }

            ribbon.Items.AddRange(barITems.ToArray());
            ribbon.EndInit();

            this.ribbon.MouseMove -= this.ribbon_MouseMove;
            this.ribbon.MouseLeave -= this.ribbon_MouseLeave;
            this.ribbon.MouseMove += this.ribbon_MouseMove;
            this.ribbon.MouseLeave += this.ribbon_MouseLeave;

            if (IniSetting.IsViewedNewVersion())
            {
                MyModule.Instance.IsUpgrate = true;
            }

            UpdateSoft();

            if (!IconHelper.IsMT)
            {
                DateTime dt = Convert.ToDateTime("2023-6-30 23:59:59");
                if (DateTime.Now > dt.AddMonths(-1))
                {
                    XtraMessageBox.Show(string.Format("{0} {1}{2}", LanguageTranslate.GetText("message_error_license_expired_preinfo"), DateTime.Parse("2023-6-30 23:59:59").ToShortDateString(), LanguageTranslate.GetText("message_error_license_expired_lastnfo")), LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
       }
        public void ClearUpgrate()
        {
            if (bsiAbout == null)
                return;
            var p = bsiAbout.Tag as Landavio.Store.Domain.Entity.Page;

            bsiAbout.LargeGlyph = IconHelper.GetImage(p.Icon);
        }
        public void UpdateSoft()
        {
            if (bsiAbout == null || !MyModule.Instance.IsUpgrate)
                return;
           
            var img = bsiAbout.LargeGlyph;
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img);

            g.FillEllipse(System.Drawing.Brushes.Red, 25, 3, 7, 7);
            bsiAbout.LargeGlyph = img;
        }
        private void bbi_ItemClick1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarButtonItem item = e.Item as BarButtonItem;
            if (item == null) { return; }

            Landavio.Store.Domain.Entity.ImportRecent importRecent = item.Tag as Landavio.Store.Domain.Entity.ImportRecent;

            if (importRecent == null)
            {
                return;
            }
            ScaleInstruction.QuickImport(importRecent);

        }
        private void ribbon_MouseLeave(object sender, EventArgs e)
        {
            this.SetImage("");
        }

        private void ribbon_MouseMove(object sender, MouseEventArgs e)
        {

            var abc = PointToClient(Control.MousePosition);

            RibbonHitInfo hitInfo = ribbon.CalcHitInfo(abc);

            if (hitInfo == null || hitInfo.Item == null)
            {
                return;
            }
            this.SetImage(hitInfo.Item.Caption);
        }
 
        private void SetImage(string focusName)
        {

            BarItem currentBarItem = null;
            Page currentPage = null;

            BarItem curBarItem = null;

            foreach (BarItem item in ribbon.Items)
            {
                Page page = item.Tag as Page;
                if (page != null && !string.IsNullOrEmpty(page.Icon))
                {

                    if (focusName == item.Caption)
                    {
                        currentPage = page;
                        currentBarItem = item;
                    }
                    if (this.curPage != null && page.Id == this.curPage.Id)
                        curBarItem = item;
                    if (item.Caption == focusName)
                    {
                        item.LargeGlyph = IconHelper.GetImage(page.Icon.Replace(".png", "_focus.png"));

                    }
                    else
                    {
                        item.LargeGlyph = IconHelper.GetImage(page.Icon);

                    }
                }
            }

            if (currentPage == null)
            {
                UpdateSoft();
                return;
            }



            if (this.curPage == null)
            {
                this.curPage = currentPage;
                currentBarItem.LargeGlyph = IconHelper.GetImage(this.curPage.Icon.Replace(".png", "_focus.png"));


                UpdateSoft();
                return;
            }
            if (currentPage.Id != this.curPage.Id)
            {

                currentBarItem.LargeGlyph = IconHelper.GetImage(currentPage.Icon.Replace(".png", "_focus.png"));
                if (curBarItem != null)
                {
                    curBarItem.LargeGlyph = IconHelper.GetImage(this.curPage.Icon);
                }
            }


            UpdateSoft();
        }
        private void bbi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarButtonItem item = e.Item as BarButtonItem;
            if (item == null) { return; }
            Page page = item.Tag as Page;
            if (page == null || string.IsNullOrEmpty(page.Url))
            {
                XtraMessageBox.Show("Was on going!");
                return;
            }



            Assembly asmb = Assembly.GetExecutingAssembly();

            if (page.Url.Contains(","))
            {
                //其他参数调用
                string[] strs = page.Url.Split(',');
                if (strs.Length == 2)
                {
                    if (strs[0] == "ScaleConfig")
                    {
                        LandavioAppFacade.Instance.TryRetrieveModule("ScaleConfigModule");
                        MyModule.Instance.SendNotification("SHOW_CONFIG", strs[1] + ";" + page.PageName);
                    }
                    else {
                        object o = asmb.CreateInstance(strs[0], false);

                        Type t = Type.GetType(strs[0]);
                        System.Reflection.MethodInfo theMethod = t.GetMethod(strs[1]);
                        theMethod.Invoke(o, null);
                    }
                  
                }
            }
            else
            {
                Control ctl = asmb.CreateInstance(page.Url) as System.Windows.Forms.Control;

                if (ctl != null)
                {
                    var form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_menu_group_about"));
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.MaximizeBox = false;
                    form.MinimizeBox = false;

                    form.ShowDialog();
                    form.Dispose();
                }
                else
                {
                    LandavioTabManager tabMgr = new LandavioTabManager();

                    tabMgr.AddModule(ctlNewMainControl1.xtraTabControl1, page.Url, item.Caption.Trim(), new bool[] { true });
                    return;
                }
            }
        }

        private string ChangeCaption(string caption)
        {
            //先替换&为&&,&&表示该字符合法
            caption = caption.Replace("&", "&&");
            //前后加空格
            string space = " ";
            return space + caption + space;

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ctlNewMainControl1 = new Landavio.Store.Desktop.ctlNewMainControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiShowPop = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.DrawGroupsBorder = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.Location = new System.Drawing.Point(0, 31);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1238, 116);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ctlNewMainControl1
            // 
            this.ctlNewMainControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlNewMainControl1.Location = new System.Drawing.Point(0, 147);
            this.ctlNewMainControl1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ctlNewMainControl1.Name = "ctlNewMainControl1";
            this.ctlNewMainControl1.Size = new System.Drawing.Size(1238, 635);
            this.ctlNewMainControl1.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiShowPop,
            this.bbiExit});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiShowPop),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExit)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.Visible = false;
            // 
            // bbiShowPop
            // 
            this.bbiShowPop.Caption = "显示计划任务悬浮框";
            this.bbiShowPop.Id = 0;
            this.bbiShowPop.Name = "bbiShowPop";
            // 
            // bbiExit
            // 
            this.bbiExit.Caption = "退出主程序";
            this.bbiExit.Id = 1;
            this.bbiExit.Name = "bbiExit";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlTop.Size = new System.Drawing.Size(1238, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 782);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1238, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 147);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 635);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1238, 147);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 635);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiShowPop),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1238, 782);
            this.Controls.Add(this.ctlNewMainControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.Text = "MyMainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Form FrmSendMsg = null;
        private BarSubItem bsiAbout;
        Page curPage = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public ctlNewMainControl ctlNewMainControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiShowPop;
        private DevExpress.XtraBars.BarButtonItem bbiExit;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
