/*
 * Edits a preset keyboard as a tab control with one tab per page type, and each tab holds a
 * ctlFbpPskView bound to a clone of m_PskKeyboard whose PskPages list is cut down to that type.
 * Init builds the tabs through FillCtl, and every tab's Name must be an FbpPskPageTypeEnum name
 * because the other handlers compare or parse it back to the enum. The custom header button copies
 * all pages of the base-mode type to the self-service type, or the reverse, through
 * MyModule.Instance, then rebuilds the target tab. A right-click menu deletes a tab and its stored
 * pages. Key presses caught at form level feed digits into the focused key panel's PLU search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForFbp {
  /// <summary>
  /// The first custom header button is the copy button, and the header click and page-change
  /// handlers reach it by index 0. The popup menu's only item is found by its Name,
  /// "barItemCloseCurrent", and it carries the right-clicked page in its Tag.
  /// </summary>
  public class ctlNewFbpPsk : DevExpress.XtraEditors.XtraUserControl {
    /// <summary>
    /// Set to false here and never changed in this class; m_isFocus on the child panels is what the
    /// key handling and page switching use.
    /// </summary>
    public bool m_isFocus = false;
    public bool IsCanSend = false;
    /// <summary>
    /// Set by Init and replaced after each copy by reloading it from the store. FillCtl clones it
    /// for every tab, so the views never share this instance.
    /// </summary>
    public PskKeyboard m_PskKeyboard = null;

    private PopupMenu popupMenu1 = new PopupMenu();
    private BarManager barManager1 = new BarManager();
    /// <summary>
    /// Created in the header-button handler while pages are copied, and disposed at the end of that
    /// handler.
    /// </summary>
    private DevExpress.Utils.WaitDialogForm m_WaitBeforeLogin;
    private bool m_isKeyDown;
    private System.ComponentModel.IContainer components = null;


    public ctlNewFbpPsk() {
      this.InitializeComponent();
      // The copy button starts with the "copy to base" caption. Either FillCtl or a later page
      // change resets it to "copy to self" once the base-mode tab is selected.
      var appearanceCopy = new DevExpress.Utils.SerializableAppearanceObject();
      appearanceCopy.BackColor = Color.FromArgb(224, 224, 224);
      appearanceCopy.BorderColor = Color.FromArgb(255, 224, 192);
      appearanceCopy.ForeColor = Color.Black;
      appearanceCopy.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      appearanceCopy.Options.UseBackColor = true;
      appearanceCopy.Options.UseBorderColor = true;
      appearanceCopy.Options.UseForeColor = true;
      var superToolTipCopy = new DevExpress.Utils.SuperToolTip();
      var headerButtonReport = new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, LanguageTranslate.GetText("ui_presetkey_copy_base"), -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, appearanceCopy, "", null, superToolTipCopy, true);
      this.xtraTabControl1.CustomHeaderButtons.Add(headerButtonReport);

      this.xtraTabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl1_MouseClick);
      this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
      this.xtraTabControl1.KeyDown += xtraTabControl1_KeyDown;
      this.xtraTabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xtraTabControl1_KeyPress);
      this.xtraTabControl1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.xtraTabControl1_PreviewKeyDown);
      this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(xtraTabControl1_CustomHeaderButtonClick);
      this.xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
      xtraTabControl1.Paint += xtraTabControl1_Paint;
      this.Load += new System.EventHandler(this.ctlNewFbp_Load);

      // Builds the tab context menu by hand: one delete item placed in both the popup's links and
      // the bar manager's items. Its ItemClick handler and the right-click handler both find it by
      // the Name set below.
      popupMenu1.BeginInit();
      barManager1.BeginInit();
      popupMenu1.LinksPersistInfo.Clear();
      barManager1.Items.Clear();
      var barButtonItemCloseCurrent = new BarButtonItem();
      this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(barButtonItemCloseCurrent)});
      this.barManager1.Items.AddRange(new BarItem[] {
        barButtonItemCloseCurrent});
      barButtonItemCloseCurrent.Name = "barItemCloseCurrent";
      barButtonItemCloseCurrent.Caption = LanguageTranslate.GetText("ui_common_delete");
      barButtonItemCloseCurrent.ItemClick += barItemCloseCurrent_ItemClick;
      // The bar manager has to be tied to this control and set as the popup's Manager before the
      // popup can be shown with ShowPopup.
      this.barManager1.Form = this;
      this.barManager1.MaxItemId = 0;
      this.popupMenu1.Manager = this.barManager1;
      popupMenu1.EndInit();
      barManager1.EndInit();

    }

    public DevExpress.XtraTab.XtraTabControl xtraTabControl1;

    private void SelectedTabPage_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

    }

    void xtraTabControl1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

    }

    /// <summary>
    /// Handles a page only when it already holds a view. During FillCtl a new tab is selected
    /// before its view is added, so this skips, and FillCtl sets the caption itself.
    /// </summary>
    void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
      if (this.xtraTabControl1.SelectedTabPage != null && this.xtraTabControl1.SelectedTabPage.Controls != null && this.xtraTabControl1.SelectedTabPage.Controls.Count > 0) {
        if (this.xtraTabControl1.CustomHeaderButtons != null && this.xtraTabControl1.CustomHeaderButtons.Count > 0) {
          this.xtraTabControl1.CustomHeaderButtons[0].Enabled = true;
          // The caption names the target of the copy: when base mode is shown, the button copies
          // to self-service, and from any other tab it reads "copy to base".
          if (this.xtraTabControl1.SelectedTabPage.Name == (FbpPskPageTypeEnum.Plu_BaseMode).ToString()) {
            this.xtraTabControl1.CustomHeaderButtons[0].Caption = LanguageTranslate.GetText("ui_presetkey_copy_self"); ;
          } else {
            this.xtraTabControl1.CustomHeaderButtons[0].Caption = LanguageTranslate.GetText("ui_presetkey_copy_base"); ;
          }
        }
      }
    }

    /// <summary>
    /// Saves each page one at a time, maps the ids of group pages from old to new, and then hands
    /// the whole cloned set to InsertPskPages. Keys are cloned with cleared Ids and attached to the
    /// new page, so the source pages and keys stay untouched.
    /// </summary>
    private void CopyPskPages(List<PskPage> lstPages, int toPageType) {
      if (lstPages != null && lstPages.Count > 0) {
        string msg = "";
        var lstPslPageResult = new List<PskPage>();
        var pageidGroup = new Dictionary<string, string>();
        foreach (var pskPage in lstPages) {
          var pskPageNew = pskPage.Clone() as PskPage;
          // The Id is cleared and PageType switched so the store treats the clone as a new page of
          // the target type. The keys list is emptied so the clone starts without the source
          // page's keys before they are copied in below.
          pskPageNew.Id = null;
          pskPageNew.PageType = toPageType;
          pskPageNew.PskKeys = new List<PskKey>();
          var newPageId = MyModule.Instance.InsertOrUpdatePskPage(pskPageNew, out msg);
          // Only group pages (IsGroup == 1) are mapped, from old Id to the Id returned by the
          // save, because keys in other pages may point at them.
          if (pskPage.IsGroup == 1) {
            pageidGroup[pskPage.Id] = newPageId;
          }
          foreach (var pskkeynew in pskPage.PskKeys) {
            var pskkey = pskkeynew.Clone() as PskKey;
            pskkey.Id = null;
            pskkey.PskPage = pskPageNew;
            pskPageNew.PskKeys.Add(pskkey);
          }
          lstPslPageResult.Add(pskPageNew);
        }
        // Second pass, run after all group pages are saved so the map is complete. Keys of type 7
        // in non-group pages whose KeyDest holds an old group page Id are redirected. Example:
        // source group page "A" saved as "B" turns a key with KeyDest "A" into "B".
        foreach (var pskPage in lstPslPageResult) {
          if (pskPage.IsGroup == 0) {
            foreach (var pskkey in pskPage.PskKeys) {
              if (pskkey.KeyType == 7 && pskkey.KeyType != null) {
                foreach (var pageIdG in pageidGroup) {
                  if (pskkey.KeyDest.Equals(pageIdG.Key)) {
                    pskkey.KeyDest = pageIdG.Value;
                  }
                }
              }
            }
          }
        }
        MyModule.Instance.InsertPskPages(lstPslPageResult, out msg);

      }

    }

    /// <summary>
    /// Copy flow: confirm, reload the keyboard, delete the target type's stored pages, copy the
    /// source type's pages, reload again, then swap a fresh view into the target tab. This runs
    /// only on a tab that already holds a view.
    /// </summary>
    private void xtraTabControl1_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e) {
      if (this.xtraTabControl1.SelectedTabPage != null && this.xtraTabControl1.SelectedTabPage.Controls != null
      && this.xtraTabControl1.SelectedTabPage.Controls.Count > 0) {
        // Enum.Parse on the tab Name depends on FillCtl naming each tab after an
        // FbpPskPageTypeEnum member. Any tab other than the two handled types returns with no
        // prompt.
        var fromPageType = ((int)Enum.Parse(typeof(FbpPskPageTypeEnum), this.xtraTabControl1.SelectedTabPage.Name));
        var toPageType = FbpPskPageTypeEnum.Plu_BaseMode;
        var text = "";
        if (fromPageType == (int)FbpPskPageTypeEnum.Plu_BaseMode) {
          toPageType = FbpPskPageTypeEnum.Plu_SelfService;
          text = LanguageTranslate.GetText("message_presetkey_copy_to_self");
        } else if (fromPageType == (int)FbpPskPageTypeEnum.Plu_SelfService) {
          toPageType = FbpPskPageTypeEnum.Plu_BaseMode;
          text = LanguageTranslate.GetText("message_presetkey_copy_to_base");
        } else {
          return;
        }


        // Any answer but Yes stops here, before the wait dialog exists, so nothing is left to
        // dispose.
        if (DevExpress.XtraEditors.XtraMessageBox.Show(text, CommonText.GetCommonText(TextType.Question),

            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
          return;
        }
        m_WaitBeforeLogin = new DevExpress.Utils.WaitDialogForm("", LanguageTranslate.GetText("message_info_common_waiting"), new System.Drawing.Size(70, 50));
        string msg = string.Empty;

        //restore
        m_PskKeyboard = MyModule.Instance.LoadPskKeyboardByID(this.m_PskKeyboard.Id, ref msg);
        if (m_PskKeyboard != null) {
          //delete target page type
          var plstToDelete =
            m_PskKeyboard.PskPages.Where(p => p.PageType != null && p.PageType == ((int)toPageType)).ToList();
          if (plstToDelete != null && plstToDelete.Count > 0) {
            MyModule.Instance.DeletePskPage(
              plstToDelete.Select(p => p.Id).ToList(), out msg);
          }

          //copy PageType to PageType

          List<PskPage> lstPskPageCopy = new List<PskPage>();
          if (m_PskKeyboard.PskPages != null && m_PskKeyboard.PskPages.Count > 0) {
            lstPskPageCopy = m_PskKeyboard.PskPages.Where(p => p.PageType != null && p.PageType == fromPageType).ToList();
          }
          if (lstPskPageCopy != null
             && lstPskPageCopy.Count > 0) {
            CopyPskPages(lstPskPageCopy,
             (int)toPageType);
          }
          //restore
          m_PskKeyboard = MyModule.Instance.LoadPskKeyboardByID(this.m_PskKeyboard.Id, ref msg);

          var lstFbpPageData = PskHelper.GetFbpPageTypeData();
          // First() expects GetFbpPageTypeData to contain an entry whose EnumName equals the
          // selected tab's Name.
          var pageType = lstFbpPageData.Where(p => p.EnumName == this.xtraTabControl1.SelectedTabPage.Name).First();
          PskKeyTypeEnum keyType = PskHelper.GetPskKeyTypeFromPageType(pageType.EnumName);
          // The clone is limited to the target type's pages, just as FillCtl limits each tab's
          // keyboard, so the new view shows only what was copied.
          PskKeyboard objShow = m_PskKeyboard.Clone() as PskKeyboard;
          List<PskPage> lstPskPage
            = new List<PskPage>();
          if (objShow.PskPages != null && objShow.PskPages.Count > 0) {
            lstPskPage = objShow.PskPages.Where(p => p.PageType != null && (int)p.PageType == ((int)toPageType)).ToList();
          }

          if (lstPskPage == null) {
            lstPskPage = new List<PskPage>();
          }
          objShow.PskPages = lstPskPage;

          ctlFbpPskView ctlFbpPreset = new ctlFbpPskView() {
            Dock = DockStyle.Fill
          };
          ctlFbpPreset.InitPresetkey(objShow, keyType, toPageType.ToString());
          // Only the target tab's content is replaced; the selected source tab keeps its existing
          // view, and a missing target tab is left as it is.
          foreach (XtraTabPage page in this.xtraTabControl1.TabPages) {
            if (page.Name == toPageType.ToString()) {
              page.Controls.Clear();
              page.Controls.Add(ctlFbpPreset);
              break;
            }
          }
        }

        if (m_WaitBeforeLogin != null && !m_WaitBeforeLogin.IsDisposed) {
          m_WaitBeforeLogin.Dispose();
        }

      }
    }

    private void CloseWaitBeforeLogin() {
      if (m_WaitBeforeLogin != null && !m_WaitBeforeLogin.IsDisposed) {
        m_WaitBeforeLogin.Dispose();
      }
    }

    private void ctlNewFbpPsk_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {

    }

    private void xtraTabControl1_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {

    }

    private void xtraTabControl1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {

    }

    /// <summary>
    /// Records any key press on the tab control; the flag is only set in this class.
    /// </summary>
    void xtraTabControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      m_isKeyDown = true;
    }

    private void xtraTabControl1_MouseEnter(object sender, EventArgs e) {
      BaseTabHitInfo hitInfo = this.xtraTabControl1.CalcHitInfo(this.xtraTabControl1.PointToClient(Cursor.Position));
      if (hitInfo == null || hitInfo.Page == null) {
        return;
      }
      DevExpress.XtraTab.XtraTabPage page = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;

      page.SuperTip = new DevExpress.Utils.SuperToolTip();
      var item = new DevExpress.Utils.ToolTipTitleItem();
      page.SuperTip.Items.Add(item);
      page.Tooltip = "ooo";

      page.TooltipTitle = "ppppp";
      item.Text = "Delete";
    }

    /// <summary>
    /// Skipped in the designer and while the control is not yet on a form. KeyPreview lets the
    /// form's KeyDown, KeyUp and KeyPress fire before the focused child control gets the key, so
    /// the search typing below works wherever focus is.
    /// </summary>
    private void ctlNewFbp_Load(object sender, EventArgs e) {
      if (this.DesignMode || this.FindForm() == null) {
        return;
      }
      FindForm().KeyPreview = true;
      FindForm().KeyDown += ctlNewFbp_KeyDown;
      FindForm().KeyUp += ctlNewFbp_KeyUp;
      FindForm().KeyPress += ctlNewFbpPsk_KeyPress;
    }
    /// <summary>
    /// Acts only when the selected tab's key panel has m_isFocus set. Digits build a PLU search in
    /// lblSearch, Esc (27) resets and hides it, and Backspace (8) trims it. After each digit or
    /// Backspace the search is run again.
    /// </summary>
    private void ctlNewFbpPsk_KeyPress(object sender, KeyPressEventArgs e) {
      ctlFbpPskView ctlFbpPskView = GetctlFbpPskView();
      if (ctlFbpPskView != null && ctlFbpPskView.ctlFbpBasePskKey != null && ctlFbpPskView.ctlFbpBasePskKey.ctlFbpPskKeySet1 != null && ctlFbpPskView.ctlFbpBasePskKey.m_isFocus) {
        if (e.KeyChar >= '0' && e.KeyChar <= '9') {
          ctlFbpPskView.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetLoseFocus();
          ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Visible = true;
          ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Focus();
          // Digits are appended after the "... :" prefix that Esc sets. Example: prefix "Search :"
          // and keys 1 then 2 give "Search :12", and SeachPlu gets the full label text.
          ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text = ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text + e.KeyChar;
          ctlFbpPskView.ctlFbpBasePskKey.ctlFbpPskKeySet1.SeachPlu(ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text);
        } else if (e.KeyChar == 27) {
          ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text = LanguageTranslate.GetText("ui_presetkey_search_plu") + " :";
          ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Visible = false;
        } else if (e.KeyChar == 8 && ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text.Last() != ':') {
          ctlFbpPskView.ctlFbpBasePskKey.ctlFbpPskKeySet1.SetLoseFocus();
          ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text = ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text.Substring(0, ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text.Length - 1);
          ctlFbpPskView.ctlFbpBasePskKey.ctlFbpPskKeySet1.SeachPlu(ctlFbpPskView.ctlFbpBasePskKey.lblSearch.Text);
        }
      }
    }


    private void ctlNewFbp_KeyUp(object sender, KeyEventArgs e) {

    }

    void ctlNewFbp_KeyDown(object sender, KeyEventArgs e) {
      m_isKeyDown = true;
    }

    /// <summary>
    /// Returns the key panel of the selected tab's view, or null when the tab is empty or its first
    /// control is not a ctlFbpPskView.
    /// </summary>
    private ctlFbpBasePskKey GetctlFbpBasePskKey() {
      if (xtraTabControl1.SelectedTabPage != null && xtraTabControl1.SelectedTabPage.Controls != null
               && xtraTabControl1.SelectedTabPage.Controls.Count > 0) {
        var ctlFbpPreset = xtraTabControl1.SelectedTabPage.Controls[0] as ctlFbpPskView;
        if (ctlFbpPreset == null) {
          return null;
        }
        return ctlFbpPreset.ctlFbpBasePskKey;
      }
      return null;
    }

    /// <summary>
    /// Only the first control of the selected page is checked. That is the one FillCtl or the copy
    /// handler adds.
    /// </summary>
    private ctlFbpPskView GetctlFbpPskView() {
      if (xtraTabControl1.SelectedTabPage != null && xtraTabControl1.SelectedTabPage.Controls != null
               && xtraTabControl1.SelectedTabPage.Controls.Count > 0) {
        var ctlFbpPreset = xtraTabControl1.SelectedTabPage.Controls[0] as ctlFbpPskView;
        if (ctlFbpPreset == null) {
          return null;
        }
        return ctlFbpPreset;
      }
      return null;
    }

    /// <summary>
    /// Before the switch, the focus flags of the page being left are cleared and its three panels
    /// repainted, so key presses no longer go to that page's search.
    /// </summary>
    private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e) {
      //change page kill focus

      if (xtraTabControl1.SelectedTabPage != null && xtraTabControl1.SelectedTabPage.Controls != null
              && xtraTabControl1.SelectedTabPage.Controls.Count > 0) {
        var ctlFbpPreset = xtraTabControl1.SelectedTabPage.Controls[0] as ctlFbpPskView;
        if (ctlFbpPreset != null) {
          ctlFbpPreset.ctlFbpBaseCategory.m_isFocus = false;
          ctlFbpPreset.ctlFbpBaseGroup.m_isFocus = false;
          ctlFbpPreset.ctlFbpBasePskKey.m_isFocus = false;
          ctlFbpPreset.ctlFbpBaseCategory.Invalidate();
          ctlFbpPreset.ctlFbpBaseGroup.Invalidate();
          ctlFbpPreset.ctlFbpBasePskKey.Invalidate();
        }
      }


      // The page under the cursor is found by hit test, and a switch to the page named "pageAdd"
      // is cancelled so it is never shown as content.
      BaseTabHitInfo hitInfo = this.xtraTabControl1.CalcHitInfo(this.xtraTabControl1.PointToClient(Cursor.Position));
      if (hitInfo == null || hitInfo.Page == null) {
        return;
      }
      DevExpress.XtraTab.XtraTabPage page = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;
      if (page != null && page.Name == "pageAdd") {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Each call adds one tab per page type without removing existing tabs, so it is meant to run
    /// once per control. A null keyboard adds nothing.
    /// </summary>
    public void Init(PskKeyboard data) {
      this.m_PskKeyboard = data;
      if (this.m_PskKeyboard == null) {
        return;
      }
      // Keyboards of type "0042" get no tabs and lose the copy button.
      if (this.m_PskKeyboard.KeyboardType != null && this.m_PskKeyboard.KeyboardType.Id == "0042") {
        this.xtraTabControl1.CustomHeaderButtons.Clear();
        return;
      }
      var pageTypeData = PskHelper.GetFbpPageTypeData();
      // With no pages at all, every page type still gets an empty tab, so each type can be edited
      // from scratch.
      if (m_PskKeyboard.PskPages == null || m_PskKeyboard.PskPages.Count <= 0) {


        foreach (var ptd in pageTypeData) {
          FillCtl(ptd, null);
        }
      } else {

        foreach (var ptd in pageTypeData) {
          // Pages are matched to a type by parsing the type entry's EnumName to the enum and
          // comparing it with PageType; pages with a null PageType match no tab.
          var lstPageTmp = m_PskKeyboard.PskPages.Where(p => p.PageType != null && p.PageType == ((int)System.Enum.Parse(typeof(FbpPskPageTypeEnum), ptd.EnumName))).ToList();
          if (lstPageTmp == null || lstPageTmp.Count <= 0) {
            FillCtl(ptd, null);
          } else {
            FillCtl(ptd, lstPageTmp);
          }
        }


      }
      // FillCtl selects each tab as it adds it, so after the loop the last type is selected. This
      // puts the selection back on the base-mode tab.
      foreach (XtraTabPage p in xtraTabControl1.TabPages) {
        if (p.Name == (FbpPskPageTypeEnum.Plu_BaseMode).ToString()) {
          this.xtraTabControl1.SelectedTabPage = p;
          break;
        }
      }
      // Expects the copy button still present; the "0042" branch, which removes it, has already
      // returned.
      this.xtraTabControl1.CustomHeaderButtons[0].Enabled = true;
    }

    void xtraTabControl1_CloseButtonClick(object sender, EventArgs e) {

      BaseTabHitInfo hitInfo = this.xtraTabControl1.CalcHitInfo(this.xtraTabControl1.PointToClient(Cursor.Position));
      if (hitInfo == null || hitInfo.Page == null) {
        return;
      }
      DevExpress.XtraTab.XtraTabPage page = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;
      if (page != null && page.ShowCloseButton ==
             DevExpress.Utils.DefaultBoolean.True && page.Controls.Count > 0) {

        if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_psk_keyboard_delete"), CommonText.GetCommonText(TextType.Question),

            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
          return;
        }


        var ctlPskView = page.Controls[0] as ctlFbpPskView;
        ctlPskView.DeletePskPages(page.Name);
        var pskKeyboard = ctlPskView.m_PskKeyboard;
        if (pskKeyboard != null && pskKeyboard.PskPages != null && pskKeyboard.PskPages.Count > 0) {
          var lstPskPage = new List<string>();
          foreach (var pskPage in pskKeyboard.PskPages) {
            lstPskPage.Add(pskPage.Id);
          }
          var msg = "";
          MyModule.Instance.DeletePskPage(lstPskPage, out msg);
        }
        xtraTabControl1.TabPages.Remove(page);
        if (xtraTabControl1.TabPages.Count > 1) {
          xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
        }


      }
    }



    /// <summary>
    /// The page is found by hit testing the cursor position, not from the event's coordinates.
    /// </summary>
    private void xtraTabControl1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {

      BaseTabHitInfo hitInfo = this.xtraTabControl1.CalcHitInfo(this.xtraTabControl1.PointToClient(Cursor.Position));
      if (hitInfo == null || hitInfo.Page == null) {
        return;
      }
      DevExpress.XtraTab.XtraTabPage page = hitInfo.Page as DevExpress.XtraTab.XtraTabPage;
      // Left-clicking "pageAdd" adds a tab for the first page type not yet shown. A type is struck
      // from the list when a tab with its EnumName already exists, and the break after Remove
      // keeps the loop from running on after the list has changed.
      if (e.Button == System.Windows.Forms.MouseButtons.Left) {
        //add
        if (page != null && page.Name == "pageAdd") {
          var lstPageType = PskHelper.GetFbpPageTypeData();
          foreach (XtraTabPage p in xtraTabControl1.TabPages) {
            foreach (var ptd in lstPageType) {
              if (ptd.EnumName == p.Name) {

                lstPageType.Remove(ptd);
                break;
              }
            }
          }
          if (lstPageType.Count > 0) {
            var ptd = lstPageType[0];
            FillCtl(ptd, null);
          } else {
            DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_presetkey_upper_limit"),
                                                        CommonText.GetCommonText(TextType.Fail),
                                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }

        }
      } else if (e.Button == System.Windows.Forms.MouseButtons.Right) {
        if (page != null && page.Name == "pageAdd") {
          return;
        }
        // Right-click only on a page header. Delete is enabled only when more than two tabs exist:
        // with exactly two tabs it is greyed out. Storing the page in Tag tells the delete handler
        // which page to remove.
        if (page != null && popupMenu1 != null && hitInfo.HitTest == DevExpress.XtraTab.ViewInfo.XtraTabHitTest.PageHeader) {
          foreach (LinkPersistInfo mitem in this.popupMenu1.LinksPersistInfo) {
            if (mitem.Item is BarButtonItem) {
              var barbtnItem = mitem.Item as BarButtonItem;
              if (barbtnItem != null && barbtnItem.Name == "barItemCloseCurrent") {
                if (this.xtraTabControl1.TabPages.Count > 2) {

                  barbtnItem.Enabled = true;
                } else {

                  barbtnItem.Enabled = false;
                }
                barbtnItem.Tag = page;
                break;
              }
            }
          }

          Point pt = Cursor.Position;

          this.popupMenu1.ShowPopup(pt);
        }
      }
    }


    /// <summary>
    /// Clones the keyboard and replaces the clone's PskPages with lstPages, or an empty list, so
    /// the view edits only this type's pages. The tab Name is the type's EnumName, which the other
    /// handlers rely on.
    /// </summary>
    private void FillCtl(PageTypeData ptd, List<PskPage> lstPages) {
      PskKeyboard objShow = m_PskKeyboard.Clone() as PskKeyboard;
      if (objShow == null) {
        return;
      }
      if (lstPages == null) {
        lstPages = new List<PskPage>();
      }
      objShow.PskPages = lstPages;
      XtraTabPage page = new XtraTabPage() {
        Name = ptd.EnumName,
        Text = ptd.Caption
      };
      xtraTabControl1.TabPages.Add(page);
      // Selecting the page before its view is added makes SelectedPageChanged skip its update, so
      // the copy caption is set right here.
      this.xtraTabControl1.SelectedTabPage = page;
      if (this.xtraTabControl1.CustomHeaderButtons != null && this.xtraTabControl1.CustomHeaderButtons.Count > 0) {
        if (this.xtraTabControl1.SelectedTabPage.Name == (FbpPskPageTypeEnum.Plu_BaseMode).ToString()) {
          this.xtraTabControl1.CustomHeaderButtons[0].Caption = LanguageTranslate.GetText("ui_presetkey_copy_self");
        } else {
          this.xtraTabControl1.CustomHeaderButtons[0].Caption = LanguageTranslate.GetText("ui_presetkey_copy_base");
        }
      }


      xtraTabControl1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
      // Close buttons are turned on for all headers by the mode but hidden on every page that
      // FillCtl adds, so deleting goes through the context menu.
      page.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
      PskKeyTypeEnum keyType = PskHelper.GetPskKeyTypeFromPageType(ptd.EnumName);
      ctlFbpPskView ctlFbpPreset = new ctlFbpPskView() {
        Dock = DockStyle.Fill
      };
      ctlFbpPreset.InitPresetkey(objShow, keyType, ptd.EnumName);
      page.Controls.Add(ctlFbpPreset);
      this.xtraTabControl1.SelectedTabPage.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectedTabPage_Paint);


    }

    /// <summary>
    /// After confirmation, the stored pages of the view's own keyboard are deleted by Id and the
    /// tab is removed. The last tab is then selected if more than one tab remains.
    /// </summary>
    private void barItemCloseCurrent_ItemClick(object sender, ItemClickEventArgs e) {
      var barbtnItem = e.Item as BarButtonItem;
      if (barbtnItem == null) {
        return;
      }
      if (barbtnItem.Name == "barItemCloseCurrent") {
        var page = barbtnItem.Tag as XtraTabPage;
        if (page != null && page.Controls.Count > 0) {
          if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_psk_keyboard_delete"), CommonText.GetCommonText(TextType.Question),

            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) {
            return;
          }
          var ctlPskView = page.Controls[0] as ctlFbpPskView;
          var pskKeyboard = ctlPskView.m_PskKeyboard;
          if (pskKeyboard != null && pskKeyboard.PskPages != null && pskKeyboard.PskPages.Count > 0) {
            var lstPskPage = new List<string>();
            foreach (var pskPage in pskKeyboard.PskPages) {
              lstPskPage.Add(pskPage.Id);
            }
            var msg = "";
            MyModule.Instance.DeletePskPage(lstPskPage, out msg);
          }
          xtraTabControl1.TabPages.Remove(page);
          if (xtraTabControl1.TabPages.Count > 1) {
            xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.TabPages.Count - 1;
          }

        }
      }
    }

    private void ctlNewFbp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
    }


    /// <summary>
    /// Reads page.Controls[0] directly, so every tab must hold at least one control when this is
    /// called.
    /// </summary>
    public void SetLoseFocus() {
      foreach (XtraTabPage page in this.xtraTabControl1.TabPages) {
        var ctlFbpPsk = page.Controls[0] as ctlFbpPskView;
        if (ctlFbpPsk != null) {
          ctlFbpPsk.SetLoseFocus();
        }
      }
    }

    /// <summary>
    /// Only mouse messages sent to this control's own window pass through here, not those for its
    /// child controls. A left-button press is rewritten as a non-client press on the caption
    /// (hit-test value 2) before the base handler processes it.
    /// </summary>
    protected override void WndProc(ref Message m) {
      if (m.Msg == 513) {//WM_LBUTTONDOWN   
        //intercept the left button down message
        m.Msg = 161;//WM_NCLBUTTONDOWN   
        m.LParam = IntPtr.Zero;//treat the click as a non-client area click
        m.WParam = new IntPtr(2); //HTCAPTION, title bar
      }
      base.WndProc(ref m);
    }

    /// <summary>
    /// Disposes the designer components container; the popup menu and bar manager created in the
    /// constructor are not in it.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #region Component Designer generated code

    private void InitializeComponent() {
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.SuspendLayout();
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.Size = new System.Drawing.Size(1114, 700);
      this.xtraTabControl1.TabIndex = 6;
      // 
      // ctlNewFbp
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.xtraTabControl1);
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.Name = "ctlNewFbp";
      this.Size = new System.Drawing.Size(1114, 700);
      this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctlNewFbp_MouseClick);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion


  }
}
