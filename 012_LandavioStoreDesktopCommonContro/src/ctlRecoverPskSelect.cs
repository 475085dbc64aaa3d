/*
 * Asks, in a dialog, for the name of the keyboard that the retrieved keys go into, and checks that
 * name against the existing keyboards. Init must run first, because it sets the label and button
 * texts. On OK an empty name is refused. Otherwise LoadPskKeyboard decides isNewFolder, and the
 * form closes with OK and m_fileName set, unless the user declines to overwrite.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Names the keyboard that a preset-key retrieve saves into. isNewFolder tells whether no
    /// keyboard had that name yet; an existing one is overwritten only after the user agrees.
    /// </summary>
    public class ctlRecoverPskSelect : XtraUserControl
    {
        /// <summary>
        /// Set only when OK succeeds; it keeps its earlier value otherwise.
        /// </summary>
        public string m_fileName = "";
        /// <summary>
        /// Meaningful only after OK.
        /// </summary>
        public bool isNewFolder;
        private string m_type = "";
        private LabelControl lblName;
        private NewTextBox txtName;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlRecoverPskSelect()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        public void Init(string type)
        {
            m_type = type;
            lblName.Text = LanguageTranslate.GetText("ui_fields_keyboard_name");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                ErrorNote.ShowTip(txtName, LanguageTranslate.GetText("ui_common_must"));
                txtName.Focus();
                return;
            }
            string err = "";
            // Any null result from the load makes the name count as new, whatever err holds.
            isNewFolder = MyModule.Instance.LoadPskKeyboard(name, out err) == null;
            // Answering anything but Yes leaves the dialog open and m_fileName unchanged.
            if (!isNewFolder && XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_clear_before_retrieve"), CommonText.GetCommonText(TextType.Question),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            m_fileName = name;
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.lblName = new LabelControl();
            this.txtName = new NewTextBox();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.lblName.Location = new Point(16, 18);
            this.lblName.Name = "lblName";
            this.txtName.Location = new Point(120, 14);
            this.txtName.Size = new Size(190, 24);
            this.txtName.Name = "txtName";
            this.btnOK.Location = new Point(130, 52);
            this.btnOK.Size = new Size(86, 28);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(224, 52);
            this.btnCancel.Size = new Size(86, 28);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.btnOK, this.btnCancel });
            this.Name = "ctlRecoverPskSelect";
            this.Size = new Size(330, 90);
            this.ResumeLayout(false);
        }
    }
}
