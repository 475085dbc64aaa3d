/*
 * Builds a scale-delete prompt shown on a host form, with three radio choices; the department and
 * from/to boxes are enabled only while the range choice is checked. The caller sets it up with
 * Init and, if needed, HideRangSelected and SetSelect, then shows the form. After an OK result,
 * the caller reads GetValue and, for a range, GetDataRang. OK runs Checking first and sets the
 * host form's DialogResult only when the check passes; Cancel just closes the form.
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
    /// Asks what to delete in the scales: the selected rows, all data, or a range of numbers
    /// ("from-to", with the department first as "dept,from-to" when the module needs one).
    /// </summary>
    public class ctlDeleteInScale : XtraUserControl
    {
        private RadioButton rbtnSelect;
        private RadioButton rbtnAll;
        private RadioButton rbtnArea;
        private LabelControl lblDept;
        private NewTextBox txtDept;
        private LabelControl lblNo;
        private NewTextBox txtFrom;
        private LabelControl lblTo;
        private NewTextBox txtTo;
        private MyButton btnOK;
        private MyButton btnCancel;
        /// <summary>
        /// Set by Init; decides whether GetDataRang puts the department in front of the range.
        /// </summary>
        private bool m_isNeedDept;

        public ctlDeleteInScale()
        {
            InitializeComponent();
            rbtnSelect.Text = LanguageTranslate.GetText("ui_common_delete_selected");
            rbtnAll.Text = CommonText.GetCommonText(TextType.DeleteAll);
            rbtnArea.Text = LanguageTranslate.GetText("ui_common_area");
            lblDept.Text = LanguageTranslate.GetText("ui_fields_dept_no");
            lblTo.Text = "~";
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            txtDept.SetDecimalPlace(0, 4);
            txtFrom.SetDecimalPlace(0, 9);
            txtTo.SetDecimalPlace(0, 9);
            // All starts checked and Select starts disabled; SetSelect is the only place that
            // enables Select.
            rbtnAll.Checked = true;
            rbtnSelect.Enabled = false;
            rbtnArea.CheckedChanged += new EventHandler(rbtnArea_CheckedChanged);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // Called once by hand so the boxes start disabled to match the initial All choice. The
            // handler also runs when another radio unchecks Area, which disables the boxes again.
            rbtnArea_CheckedChanged(null, null);
        }

        /// <summary>
        /// noText names the number the range is given in; isNeedDept adds the department box.
        /// </summary>
        public void Init(string noText, bool isNeedDept)
        {
            m_isNeedDept = isNeedDept;
            lblNo.Text = noText;
            lblDept.Visible = isNeedDept;
            txtDept.Visible = isNeedDept;
        }

        /// <summary>
        /// Hides the range choice and all its boxes, leaving only Select and All for the user to
        /// pick.
        /// </summary>
        public void HideRangSelected()
        {
            rbtnArea.Visible = false;
            lblNo.Visible = false;
            txtFrom.Visible = false;
            lblTo.Visible = false;
            txtTo.Visible = false;
            lblDept.Visible = false;
            txtDept.Visible = false;
        }

        /// <summary>
        /// Rows are selected in the list, so deleting them becomes the choice.
        /// </summary>
        public void SetSelect()
        {
            rbtnSelect.Enabled = true;
            rbtnSelect.Checked = true;
        }

        /// <summary>
        /// Select is the fallback whenever neither All nor Area is checked.
        /// </summary>
        public DeleteResult GetValue()
        {
            if (rbtnAll.Checked)
                return DeleteResult.All;
            if (rbtnArea.Checked)
                return DeleteResult.Area;
            return DeleteResult.Select;
        }

        /// <summary>
        /// Joins the trimmed boxes without validating them: department 3, from 1 and to 100 give
        /// "3,1-100", or "1-100" when no department is needed. Call it only after Checking has
        /// passed.
        /// </summary>
        public string GetDataRang()
        {
            string rang = txtFrom.Text.Trim() + "-" + txtTo.Text.Trim();
            return m_isNeedDept ? txtDept.Text.Trim() + "," + rang : rang;
        }

        void rbtnArea_CheckedChanged(object sender, EventArgs e)
        {
            txtDept.Enabled = rbtnArea.Checked;
            txtFrom.Enabled = rbtnArea.Checked;
            txtTo.Enabled = rbtnArea.Checked;
        }

        bool Checking()
        {
            // Old tips are cleared first so a corrected box no longer shows one; the Select and
            // All choices need no validation at all.
            ErrorNote.ClearAllNotes();
            if (!rbtnArea.Checked)
                return true;
            Control error = null;
            // Every visible empty box gets a tip, but error keeps only the first one so focus
            // lands there. The department box is skipped while Init keeps it hidden.
            foreach (NewTextBox txt in new NewTextBox[] { txtDept, txtFrom, txtTo })
            {
                if (txt.Visible && string.IsNullOrEmpty(txt.Text.Trim()))
                {
                    ErrorNote.ShowTip(txt, LanguageTranslate.GetText("ui_common_must"));
                    if (error == null)
                        error = txt;
                }
            }
            long from, to;
            // The order check runs only when no box was empty and both texts parse as long. For
            // example, from 20 and to 10 put a tip ending in "20~" on the To box.
            if (error == null && long.TryParse(txtFrom.Text.Trim(), out from) && long.TryParse(txtTo.Text.Trim(), out to) && from > to)
            {
                ErrorNote.ShowTip(txtTo, LanguageTranslate.GetText("ui_common_area") + " " + from + "~");
                error = txtTo;
            }
            if (error != null)
            {
                error.Focus();
                return false;
            }
            return true;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (Checking())
            {
                // Setting DialogResult on the modal host form closes it with OK; when Checking
                // fails, the form stays open for corrections.
                FindForm().DialogResult = DialogResult.OK;
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        private void InitializeComponent()
        {
            this.rbtnSelect = new RadioButton();
            this.rbtnAll = new RadioButton();
            this.rbtnArea = new RadioButton();
            this.lblDept = new LabelControl();
            this.txtDept = new NewTextBox();
            this.lblNo = new LabelControl();
            this.txtFrom = new NewTextBox();
            this.lblTo = new LabelControl();
            this.txtTo = new NewTextBox();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            this.rbtnSelect.Location = new Point(20, 12);
            this.rbtnSelect.Size = new Size(340, 22);
            this.rbtnSelect.Name = "rbtnSelect";
            this.rbtnAll.Location = new Point(20, 38);
            this.rbtnAll.Size = new Size(340, 22);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnArea.Location = new Point(20, 64);
            this.rbtnArea.Size = new Size(340, 22);
            this.rbtnArea.Name = "rbtnArea";
            this.lblDept.Location = new Point(40, 94);
            this.lblDept.Name = "lblDept";
            this.txtDept.Location = new Point(150, 90);
            this.txtDept.Size = new Size(80, 24);
            this.txtDept.Name = "txtDept";
            this.lblNo.Location = new Point(40, 124);
            this.lblNo.Name = "lblNo";
            this.txtFrom.Location = new Point(150, 120);
            this.txtFrom.Size = new Size(90, 24);
            this.txtFrom.Name = "txtFrom";
            this.lblTo.Location = new Point(246, 124);
            this.lblTo.Name = "lblTo";
            this.txtTo.Location = new Point(262, 120);
            this.txtTo.Size = new Size(90, 24);
            this.txtTo.Name = "txtTo";
            this.btnOK.Location = new Point(176, 160);
            this.btnOK.Size = new Size(86, 28);
            this.btnOK.Name = "btnOK";
            this.btnCancel.Location = new Point(270, 160);
            this.btnCancel.Size = new Size(86, 28);
            this.btnCancel.Name = "btnCancel";
            this.Controls.AddRange(new Control[] { this.rbtnSelect, this.rbtnAll, this.rbtnArea, this.lblDept, this.txtDept,
                this.lblNo, this.txtFrom, this.lblTo, this.txtTo, this.btnOK, this.btnCancel });
            this.Name = "ctlDeleteInScale";
            this.Size = new Size(380, 200);
            this.ResumeLayout(false);
        }
    }
}
