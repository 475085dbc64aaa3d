/*
 * Edits the content of one preset key: either a PLU number, whose name can be fetched from the
 * folder by pressing Enter, or, when function keys are enabled, a function picked in ctlFunSelect.
 * The owner builds it with the flags, calls InitData to show an existing key, and after the form
 * returns OK calls SetValue to write the choice back. btnOK_Click only validates and sets the
 * form's DialogResult; it changes no key. A PLU number above zero takes precedence over a selected
 * function, both when validating and in SetValue.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// Key content dialog of the preset-key editor: a PLU number (its name is looked up in the
    /// folder) or, when the keyboard type uses function keys, a function chosen from the list.
    /// </summary>
    public class ctlDataSelect : XtraUserControl
    {
        private readonly bool m_isUseFunc;
        /// <summary>
        /// Folder searched for the PLU name on Enter; a negative value turns that lookup off.
        /// </summary>
        private readonly int m_folderNo;
        private LabelControl lblPluNo;
        private LabelControl lblFunc;
        private LabelControl lblTitle;
        private NewTextBox txtPluNo;
        private ctlFunSelect ctlFunSelect1;
        private NewTextBox txtTitle;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlDataSelect(bool isUseFunc, int folderNo, string keyboardTypeId)
        {
            m_isUseFunc = isUseFunc;
            m_folderNo = folderNo;
            InitializeComponent();
            txtPluNo.SetNumberText(1, 99999999, 0);
            txtTitle.Properties.MaxLength = 255;
            lblPluNo.Text = CommonText.GetCommonText(TextType.PluNo);
            lblFunc.Text = LanguageTranslate.GetText("ui_presetkey_others");
            lblTitle.Text = CommonText.GetCommonText(TextType.Name);
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            lblFunc.Visible = isUseFunc;
            ctlFunSelect1.Visible = isUseFunc;
            // The function list is filled only when it is shown.
            if (isUseFunc)
            {
                ctlFunSelect1.Init(keyboardTypeId);
            }
            txtPluNo.KeyPress += txtPluNo_KeyPress;
            ctlFunSelect1.TextChanged += ctlFunSelect1_TextChanged;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => FindForm().Close();
        }

        public void InitData(PskKey psk)
        {
            if (psk == null)
            {
                return;
            }
            // PLU keys (type 1) fill the number, any other typed key is looked up in the function list.
            if (psk.KeyType == 1)
            {
                // For PLU keys KeyDest holds the PLU number as text.
                txtPluNo.Text = psk.KeyDest;
            }
            else if (m_isUseFunc && psk.KeyType != null)
            {
                // Keys with a null KeyType, or function keys while functions are off, leave both
                // inputs empty, so SetValue returns false unless the user chooses something.
                ctlFunSelect1.SetValue(psk);
            }
            txtTitle.Text = psk.KeyTitle;
        }

        /// <summary>
        /// Writes the chosen content to the key; false when neither a PLU nor a function is chosen.
        /// </summary>
        public bool SetValue(PskKey psk)
        {
            int pluNo = 0;
            // A failed parse leaves pluNo at 0, so empty text or "abc" falls through to the
            // function branch.
            int.TryParse(txtPluNo.Text, out pluNo);
            if (pluNo > 0)
            {
                psk.KeyType = 1;
                psk.KeyDest = pluNo.ToString();
            }
            else
            {
                // With functions off kcl is null, so an empty PLU box returns false and leaves psk
                // unchanged.
                KeyContentList kcl = m_isUseFunc ? ctlFunSelect1.SelectValue : null;
                if (kcl == null)
                {
                    return false;
                }
                psk.KeyType = kcl.KeyType;
                psk.KeyDest = kcl.KeyDest;
            }
            psk.KeyTitle = txtTitle.Text;
            return true;
        }

        void txtPluNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts the name lookup; other keys are left to the text box.
            if (e.KeyChar != '\r')
            {
                return;
            }
            int pluNo = 0;
            int.TryParse(txtPluNo.Text, out pluNo);
            if (pluNo > 0 && m_folderNo >= 0)
            {
                // Overwrites any title the user already typed.
                txtTitle.Text = MyModule.Instance.GetPluNameByNo(pluNo, m_folderNo);
            }
            // Focus moves to the title even when no lookup was made.
            txtTitle.Focus();
        }

        void ctlFunSelect1_TextChanged(object sender, EventArgs e)
        {
            if (ctlFunSelect1.SelectValue != null)
            {
                // Clears the PLU number because SetValue prefers a positive number over the chosen
                // function.
                txtPluNo.Text = "";
                txtTitle.Text = ctlFunSelect1.Text;
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Removes tips left by an earlier attempt.
            ErrorNote.ClearAllNotes();
            int pluNo = 0;
            int.TryParse(txtPluNo.Text, out pluNo);
            // Passes with a positive PLU number, or with a selected function when functions are
            // enabled.
            if (pluNo <= 0 && (!m_isUseFunc || ctlFunSelect1.SelectValue == null))
            {
                ErrorNote.ShowTip(txtPluNo, LanguageTranslate.GetText("ui_common_must"));
                txtPluNo.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtTitle.Text))
            {
                ErrorNote.ShowTip(txtTitle, LanguageTranslate.GetText("ui_common_must"));
                txtTitle.Focus();
                return;
            }
            // Setting DialogResult closes the modal form; the caller then reads the choice with
            // SetValue.
            FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Labels sit in the left column and inputs fill the right; with right-to-left flow the
        /// first button added, Cancel, ends up rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            lblPluNo = new LabelControl();
            lblFunc = new LabelControl();
            lblTitle = new LabelControl();
            txtPluNo = new NewTextBox();
            ctlFunSelect1 = new ctlFunSelect();
            txtTitle = new NewTextBox();
            btnOK = new MyButton();
            btnCancel = new MyButton();
            SuspendLayout();
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.RowCount = 4;
            table.Dock = DockStyle.Fill;
            table.Controls.Add(lblPluNo, 0, 0);
            table.Controls.Add(txtPluNo, 1, 0);
            table.Controls.Add(lblFunc, 0, 1);
            table.Controls.Add(ctlFunSelect1, 1, 1);
            table.Controls.Add(lblTitle, 0, 2);
            table.Controls.Add(txtTitle, 1, 2);
            table.Controls.Add(buttons, 0, 3);
            table.SetColumnSpan(buttons, 2);
            txtPluNo.Dock = DockStyle.Fill;
            ctlFunSelect1.Dock = DockStyle.Fill;
            txtTitle.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Fill;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(table);
            Name = "ctlDataSelect";
            Size = new System.Drawing.Size(300, 200);
            ResumeLayout(false);
        }
    }
}
