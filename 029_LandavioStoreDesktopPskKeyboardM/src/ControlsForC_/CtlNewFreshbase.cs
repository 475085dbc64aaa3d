/*
 * Hosts a tabbed editor for a PSK keyboard's pages, with one tab per page type. Init sorts the
 * keyboard's pages by type, and FillCtl builds each closable tab around a ctlFreshbasePskView.
 * That view holds a clone of the keyboard whose PskPages is narrowed to the tab's pages. A fixed
 * "pageAdd" tab cannot be chosen with the mouse; clicking it offers the page types not yet open
 * and adds an empty tab for the chosen one. Closing a type tab, once confirmed, asks MyModule to
 * delete that tab's page ids. After the control is placed on a form, the form's key events are
 * passed to the key-set editor on the selected tab.
 */
using Landavio.Store.Desktop.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Landavio.Store.Service;
using Landavio.Store.Desktop.CommonControl;

using Landavio.Store.Domain.Entity;

using Landavio.Store.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public class ctlNewFreshbase : XtraUserControl
    {
        /// <summary>
        /// FillCtl reads this to show or hide each view's send button, so it only affects tabs
        /// created after it is set.
        /// </summary>
        public bool IsCanSend = false;
        //---业届긴좆--------------------------코코코코코코
        private PskKeyboard m_PskKeyboard;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        //---뭐芚변鑒--------------------------코코코코코코
        public ctlNewFreshbase()
        {
            InitializeComponent();

            //--警속칭暠透세콘훨蛟--------------------코---------------코-------------------------
            DevExpress.XtraTab.XtraTabPage pageAdd = new DevExpress.XtraTab.XtraTabPage();
            pageAdd.Name = "pageAdd";
            pageAdd.Image = Landavio.Store.Common.IconHelper.GetImage("plus.png");
            DevExpress.XtraEditors.LabelControl lbl = new LabelControl();
            lbl.Text = LanguageTranslate.GetText("message_error_presetkey_add_note");
            lbl.Font = new Font(CommonMethods.DefaultFont.FontFamily, 12);
            lbl.ForeColor = Color.Blue;
            lbl.Location = new Point(10, 20);
            pageAdd.Controls.Add(lbl);
            this.xtraTabControl1.TabPages.Add(pageAdd);

            // The close handler acts only on pages whose ShowCloseButton is True, so this keeps
            // the add tab out of the delete path.
            pageAdd.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;

            xtraTabControl1.MouseClick += new MouseEventHandler(xtraTabControl1_MouseClick);
            xtraTabControl1.CloseButtonClick += new EventHandler(xtraTabControl1_CloseButtonClick);
            xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(xtraTabControl1_SelectedPageChanging);
            //--업쌘輕듐--------------------코---------------코-------------------------
            this.Load += new EventHandler(ctlNewFreshbase_Load);
        }
        /// <summary>
        /// FindForm returns null until the control is placed on a form, and design mode has no
        /// running form to hook.
        /// </summary>
        void ctlNewFreshbase_Load(object sender, EventArgs e)
        {
            //--鞫刻럿쀼--------------------코---------------코-------------------------
            if (this.DesignMode || this.FindForm() == null)
            {
                return;
            }
            // KeyPreview lets the form see key events before the focused child does, so forwarding
            // works whichever control inside the tab has focus.
            this.FindForm().KeyPreview = true;
            this.FindForm().KeyDown += new KeyEventHandler(ctlNewFreshbase_KeyDown);
            this.FindForm().KeyUp += new KeyEventHandler(ctlNewFreshbase_KeyUp);
        }
        /// <summary>
        /// Forwards key releases to the selected tab's key-set editor; nothing happens while the
        /// add tab or no tab is selected.
        /// </summary>
        void ctlNewFreshbase_KeyUp(object sender, KeyEventArgs e)
        {
            //--뇹잿徑썩ASCII뵨舅륩蛟봬--------------------코---------------코-------------------------
            ctlPskKeySet pksChild = GetctlPskKeySet();
            if (pksChild!=null)
            {
                pksChild.ctlPskKeySet_KeyUp(sender,e);
            }
        }
        void ctlNewFreshbase_KeyDown(object sender, KeyEventArgs e)
        {
            //--뇹잿徑썩ASCII뵨舅륩蛟봬--------------------코---------------코-------------------------
            ctlPskKeySet pksChild = GetctlPskKeySet();
            if (pksChild != null)
            {
                pksChild.ctlPskKeySet_KeyDown(sender, e);
            }
        }
        /// <summary>
        /// Returns null when no tab is selected, when the tab is empty, or when its first control
        /// is not a ctlFreshbasePskView, for example the add tab, whose only control is a label.
        /// </summary>
        ctlPskKeySet GetctlPskKeySet()
        {
            //--俚륜눔샙얌졍痰Tab貫--------------------코---------------코-------------------------
            if (xtraTabControl1.SelectedTabPage == null
                || xtraTabControl1.SelectedTabPage.Controls == null 
                || xtraTabControl1.SelectedTabPage.Controls.Count<=0)
            {
                return null;
            }
            ctlFreshbasePskView childParent = xtraTabControl1.SelectedTabPage.Controls[0] as ctlFreshbasePskView;
            if (childParent == null)
            {
                return null;
            }
            return childParent.ctlFreshbasePskChild1.ctlPskKeySet1;
        }
        /// <summary>
        /// The hit test uses the cursor position rather than the page being switched to, so the
        /// switch is cancelled only when the mouse is over the add tab's header.
        /// </summary>
        void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            //--警속路劤惡낀관珂--------------------코---------------코-------------------------
            DevExpress.XtraTab.ViewInfo.BaseTabHitInfo hitInfo = xtraTabControl1.CalcHitInfo(xtraTabControl1.PointToClient(Cursor.Position));
            //--寧땍Page--------------------코---------------코-------------------------
            if (hitInfo == null || hitInfo.Page == null)
            {
                return;
            }
            //--警속츌저--------------------코---------------코-------------------------
            DevExpress.XtraTab.XtraTabPage pageCur = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;
            if (pageCur != null)
            {
                //--斤口츌珂--------------------코---------------코-------------------------
                if (pageCur.Name == "pageAdd")
                {
                    // The current type tab stays selected; the MouseClick handler then opens the
                    // type picker for the same click.
                    e.Cancel = true;
                    return;
                }
            }
        }

        //--놓迦뺏뵨땍屢--------------------코---------------코-------------------------
        public void Init(PskKeyboard data)
        {
            string message = string.Empty;
            m_PskKeyboard = data;

            if (m_PskKeyboard == null || m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0)
            {
                return;
            }
            List<PageTypeData> lstPageData = PskHelper.GetPageTypeData();
            foreach (PageTypeData ptd in lstPageData)
            {
                // A type with no matching pages gets no tab.
                List<PskPage> lstPages = m_PskKeyboard.PskPages.Where(p => p.PageType == (int)Enum.Parse(typeof(PskPageTypeEnum), ptd.EnumName)).ToList();
                if (lstPages != null && lstPages.Count > 0)
                {
                    FillCtl(ptd, lstPages);
                }
            }

        }

        //--뙤밑속祈暠隣--------------------코---------------코-------------------------
        void xtraTabControl1_CloseButtonClick(object sender, EventArgs e)
        {
            DevExpress.XtraTab.ViewInfo.BaseTabHitInfo hitInfo = xtraTabControl1.CalcHitInfo(xtraTabControl1.PointToClient(Cursor.Position));
            //--寧땍Page--------------------코---------------코-------------------------
            if (hitInfo == null || hitInfo.Page == null)
            {
                return;
            }
            //--警속츌저--------------------코---------------코-------------------------
            DevExpress.XtraTab.XtraTabPage pageCur = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;
            if (pageCur != null)
            {
                //--롸눔yy冷胳瘡멕--------------------코---------------코-------------------------
                if (pageCur.ShowCloseButton == DevExpress.Utils.DefaultBoolean.True
                    && pageCur.Controls.Count>0)
                {
                    DialogResult dr = XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_psk_keyboard_delete"),
                        CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr != DialogResult.Yes)
                    {
                        return;
                    }
                    ctlFreshbasePskView ctlFreshbaseChild = pageCur.Controls[0] as ctlFreshbasePskView;
                    //--駱꿎KeyboardPage--------------------코---------------코-------------------------
                    PskKeyboard pskKey = ctlFreshbaseChild.m_PskKeyboard;
                    if (pskKey!=null && pskKey.PskPages!=null && pskKey.PskPages.Count>0)
                    {
                        List<string> lstkID = new List<string>();
                        foreach (PskPage pp in pskKey.PskPages)
                        {
                            lstkID.Add(pp.Id);
                        }
                        string message = "";
                        //--寧땍륩蛟봬Page--------------------코---------------코-------------------------
                        MyModule.Instance.DeletePskPage(lstkID, out message);
                    }

                    // If the add tab plus at least one type tab remain, the last tab is selected.
                    // For example, with the add tab and three type tabs, closing one leaves three
                    // tabs, so index 2 is selected.
                    xtraTabControl1.TabPages.Remove(pageCur);
                    if (xtraTabControl1.TabPages.Count > 1)
                    {
                        xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
                    }

                }
            }
        }
        //--寧땍츌--------------------코---------------코-------------------------
        void xtraTabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            //--逃신--------------------코---------------코-------------------------
            DevExpress.XtraTab.ViewInfo.BaseTabHitInfo hitInfo = xtraTabControl1.CalcHitInfo(xtraTabControl1.PointToClient(Cursor.Position));
            if (hitInfo==null || hitInfo.Page==null)
            {
                return;
            }

            DevExpress.XtraTab.XtraTabPage pageCur = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;
            if (pageCur != null)
            {
                //--吩옵츌--------------------코---------------코-------------------------
                if (pageCur.Name == "pageAdd")
                {
                    List<PageTypeData> lstPageData = PskHelper.GetPageTypeData();
                    //--景혤綠닸뎠膠窟--------------------코---------------코-------------------------
                    foreach (DevExpress.XtraTab.XtraTabPage item in xtraTabControl1.TabPages)
                    {
                        foreach (PageTypeData ptid in lstPageData)
                        {
                            if (ptid.EnumName == item.Name)
                            {
                                lstPageData.Remove(ptid);
                                break;
                            }
                        }
                        
                    }

                    // Every type already has a tab, so the user is warned and nothing is added.
                    if (lstPageData.Count<=0)
                    {
                        XtraMessageBox.Show(LanguageTranslate.GetText("message_error_presetkey_upper_limit"),
                            CommonText.GetCommonText(TextType.Warning), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    ctlNewFreshbaseType ctl = new ctlNewFreshbaseType();
                    ctl.Init(lstPageData);
                    XtraForm xtfTable = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_presetkey_select_keyboard_type"));
                    xtfTable.Size = new Size(280, 120);
                    xtfTable.MaximizeBox = false;
                    xtfTable.MinimizeBox = false;
                    xtfTable.FormBorderStyle = FormBorderStyle.FixedDialog;
                    if (xtfTable.ShowDialog() == DialogResult.OK)
                    {
                        // Passing null pages makes FillCtl create an empty tab for the chosen
                        // type.
                        FillCtl(ctl.GetValue(), null);
                    }
                    // ShowDialog does not dispose the form, so it is released here.
                    xtfTable.Dispose();


                }

            }

        }
        /// <summary>
        /// Adds a tab named and captioned after the page type and selects it. It holds a view
        /// showing a clone of m_PskKeyboard whose PskPages is set to lstPages, or to an empty list
        /// when lstPages is null. The key type passed to the view comes from the type's EnumName.
        /// </summary>
        void FillCtl(PageTypeData ptd, List<PskPage> lstPages)
        {
            PskKeyboard pskClone = m_PskKeyboard.Clone() as PskKeyboard;
            if (pskClone == null)
            {
                return;
            }
            if (lstPages == null)
            {
                lstPages = new List<PskPage>();
            }
            pskClone.PskPages = lstPages;
            DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
            page.Name = ptd.EnumName;
            page.Text = ptd.Caption;
            this.xtraTabControl1.TabPages.Add(page);
            this.xtraTabControl1.SelectedTabPage = page;
            // The tab control shows close buttons on every header, but the add tab turns its own
            // button off, so only type tabs can be closed.
            this.xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            page.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            PskKeyTypeEnum pskKeyType = PskHelper.GetPskKeyTypeFromPageType(ptd.EnumName);
            ctlFreshbasePskView pskView = new ctlFreshbasePskView();
            //--훙뒹렀鍋--------------------코---------------코-------------------------
            pskView.btnSend.Visible = IsCanSend;
            // The EnumName is also passed to the view, which matches the tab's Name used elsewhere
            // to spot open types.
            pskView.InitPresetkey(pskClone, pskKeyType, ptd.EnumName);
            pskView.Dock = DockStyle.Fill;
            page.Controls.Add(pskView);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.Size = new Size(955, 569);
            this.xtraTabControl1.TabIndex = 6;
            // 
            // ctlNewFreshbase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ctlNewFreshbase";
            this.Size = new Size(955, 569);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
