/*
 * Edits one "other" keyboard key. A selector picks a key content entry, a memo holds the key's
 * title, and a vendor key number row appears only when the selected entry's destination contains
 * "VKey(". InitData loads an existing PskKey into the controls. The OK button validates them and
 * sets the form's DialogResult, and SetValue writes the selection back into a PskKey. Changing the
 * selection rewrites the title and the row's visibility, and typing a number puts it in place of
 * "(x)" in the title.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlNewOthers : XtraUserControl
    {
        public ctlNewOthers()
        {
            InitializeComponent();
            ctlOthersSelect1.KeyDown += new KeyEventHandler(ctlOthersSelect1_KeyDown);
            ctlOthersSelect1.ctlBaseOthers1.newTreeList2.KeyDown += new KeyEventHandler(newTreeList2_KeyDown);
            ctlOthersSelect1.TextChanged += new EventHandler(ctlOthersSelect1_TextChanged);
            // Runs the handler once so the vendor key row's visibility matches the selector before
            // any text change happens.
            ctlOthersSelect1_TextChanged(null, null);
            this.txtVendorKeyNo.TextChanged += new EventHandler(txtVendorKeyNo_TextChanged);
            ctlOthersSelect1.Focus();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.lblVendorKeyNo.Text = LanguageTranslate.GetText("ui_fields_vendor_key");
            this.newMemoEdit1.SetMaxLength(100);
            // The number box range comes from the fields vendorKeyNoMin and vendorKeyNoMax (1 to
            // 99), which are set before this constructor body runs.
            this.txtVendorKeyNo.SetNumberText(vendorKeyNoMin, vendorKeyNoMax, 0);
        }

        void txtVendorKeyNo_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVendorKeyNo.Text))
            {
                // For example, selector text "Vendor(x)" with number 5 gives the title
                // "Vendor(5)". Clearing the box leaves the title unchanged.
                this.newMemoEdit1.Text = ctlOthersSelect1.Text.Replace("(x)", "(" + txtVendorKeyNo.Text + ")");
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Every failing field gets its own tip, but only the first failing control in the
            // order selector, memo, number gets focus.
            ErrorNote.ClearAllNotes();
            Control errorControl = null;
            if (string.IsNullOrEmpty(ctlOthersSelect1.Text))
            {
                if (errorControl == null)
                {
                    errorControl = this.ctlOthersSelect1;
                }
                ErrorNote.ShowTip(this.ctlOthersSelect1, LanguageTranslate.GetText("ui_common_must"));
            }
            if (string.IsNullOrEmpty(this.newMemoEdit1.Text))
            {
                if (errorControl == null)
                {
                    errorControl = this.newMemoEdit1;
                }
                ErrorNote.ShowTip(this.newMemoEdit1, LanguageTranslate.GetText("ui_common_must"));
            }
            if (txtVendorKeyNo.Visible)
            {
                if (string.IsNullOrEmpty(this.txtVendorKeyNo.Text))
                {
                    if (errorControl == null)
                    {
                        errorControl = this.txtVendorKeyNo;
                    }
                    ErrorNote.ShowTip(this.txtVendorKeyNo, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    int vendorKeyNo = 0;
                    // If parsing fails, vendorKeyNo stays 0, which is below the minimum of 1.
                    // Non-numeric text is therefore reported as out of range, as is a value such
                    // as 150.
                    int.TryParse(txtVendorKeyNo.Text, out vendorKeyNo);
                    if (vendorKeyNo < vendorKeyNoMin || vendorKeyNo > vendorKeyNoMax)
                    {
                        if (errorControl == null)
                        {
                            errorControl = this.txtVendorKeyNo;
                        }
                        ErrorNote.ShowTip(this.txtVendorKeyNo, LanguageTranslate.GetText("ui_common_area") + vendorKeyNoMin + "~" + vendorKeyNoMax);
                    }
                }
            }
            if (errorControl != null)
            {
                errorControl.Focus();
                return;
            }
            // Reached only when no check failed. On a modal form, setting DialogResult closes it
            // with OK.
            this.FindForm().DialogResult = DialogResult.OK;
        }

        int vendorKeyNoMin = 1;
        int vendorKeyNoMax = 99;

        public void InitData(Landavio.Store.Domain.Entity.PskKey md, PskKeyTypeEnum type, string scaleTypeId)
        {
            // IsNeedVx is copied only here, so it must be set before InitData is called.
            this.ctlOthersSelect1.IsNeedVx = this.IsNeedVx;
            ctlOthersSelect1.Init(type, scaleTypeId);
            ctlOthersSelect1.SetValue(md);
            if (!string.IsNullOrEmpty(md.KeyDest) && md.KeyDest.Contains("VKey("))
            {
                // For example, "VKey(12)" becomes "12". The placeholder "x" is not copied into the
                // box.
                string keyno = md.KeyDest.Replace("VKey(", "").Replace(")", "");
                if (keyno != "x")
                {
                    this.txtVendorKeyNo.Text = keyno;
                }
            }
            // Assigned after the number box, whose TextChanged handler rewrites the memo, so the
            // stored title is what remains.
            this.newMemoEdit1.Text = md.KeyTitle;
        }
        public bool SetValue(Landavio.Store.Domain.Entity.PskKey md)
        {
            Domain.Business.KeyContentList keyCont = ctlOthersSelect1.SelectValue;
            if (keyCont == null)
            {
                // With nothing selected, md is left untouched and the caller gets false.
                return false;
            }
            
            md.KeyType = keyCont.KeyType;
            
            if (keyCont.KeyDest.Contains("VKey("))
            {
                // The destination is rebuilt from the typed number, for example "VKey(7)". Other
                // entries copy the selected destination unchanged.
                md.KeyDest = "VKey(" + this.txtVendorKeyNo.Text + ")";
            }
            else
            {
                md.KeyDest = keyCont.KeyDest;
            }
            md.KeyTitle = this.newMemoEdit1.Text;

            return true;
        }

        void ctlOthersSelect1_TextChanged(object sender, EventArgs e)
        {
            // Hidden first so that a null selection leaves the row hidden.
            this.txtVendorKeyNo.Visible = false;
            this.lblVendorKeyNo.Visible = false;
            Domain.Business.KeyContentList keyCont = ctlOthersSelect1.SelectValue;
            if (keyCont == null)
            {
                return;
            }
            this.txtVendorKeyNo.Visible = keyCont.KeyDest.Contains("VKey(");
            this.lblVendorKeyNo.Visible = keyCont.KeyDest.Contains("VKey(");
            if (!this.txtVendorKeyNo.Visible)
            {
                // Clears a stale number so it is not written back for an entry that doesn't use
                // one.
                this.txtVendorKeyNo.Text = "";
            }
            // Replaces any edited title with the new selector text.
            this.newMemoEdit1.Text = this.ctlOthersSelect1.Text;
        }

        void newTreeList2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter in the popup tree acts like a double-click to commit the selection. Focus
                // then moves to the title with its text selected, ready to be overwritten.
                ctlOthersSelect1.newTreeList2_MouseDoubleClick(null, null);
                this.newMemoEdit1.Text = ctlOthersSelect1.Text;
                this.newMemoEdit1.Focus();
                this.newMemoEdit1.SelectAll();
            }
        }
        public bool IsNeedVx = false;

        void ctlOthersSelect1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter in the closed selector opens its popup.
                this.ctlOthersSelect1.ShowPopup();
            }
        }
    }
}
