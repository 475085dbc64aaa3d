/*
 * Lets a form field hold the number of another module's data, typed in or picked from a list, and
 * checks that the number exists. The button records this control in
 * MyModule.Instance.current_ctlPreview and then sends REQUEST_PREVIEW_UI. ShowPreview takes the
 * view it is handed, wraps it in a modal form and writes the chosen row's number into the text
 * box. Init and SetFolderNo set the data type and folder number that ShowPreview and ValidateData
 * both use, so Init has to run before the button is used or the field is validated. The other
 * members fill ICommonCtl, reading the field name and mandatory flag from the DataFields that
 * SetTag keeps in Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// A number of another module's data (a tare, a store, a group...) typed in or picked from
    /// that module's list: the button sends REQUEST_PREVIEW_UI with the data type, the module
    /// answers SEND_PREVIEW_UI with its list in preview mode, and the row chosen there gives the
    /// number. Folder data is looked up in the folder set by SetFolderNo.
    /// </summary>
    public class ctlPreview : XtraUserControl, ICommonCtl
    {
        public NewTextBox myTextBox1;
        private MyButton btnPreview;
        /// <summary>
        /// Empty until Init runs; it is both the notification body and the type passed to
        /// GetOreviewData.
        /// </summary>
        private string m_dataType = "";
        /// <summary>
        /// Stays 0 when Init's folder text does not parse, because int.TryParse writes 0 when it
        /// fails.
        /// </summary>
        private int m_folderNo = 0;
        /// <summary>
        /// True by default; CheckMust(false) lets an empty value pass even when the field is
        /// mandatory.
        /// </summary>
        private bool m_isMust = true;

        public ctlPreview()
        {
            InitializeComponent();
            btnPreview.Click += new EventHandler(btnPreview_Click);
        }

        /// <summary>
        /// dataType names the module asked for its list; folderNoSearch is the folder looked in
        /// until SetFolderNo gives another.
        /// </summary>
        public void Init(string dataType, string folderNoSearch)
        {
            m_dataType = dataType;
            int.TryParse(folderNoSearch, out m_folderNo);
        }

        public void SetFolderNo(int folderNo)
        {
            m_folderNo = folderNo;
        }

        public string GetNo()
        {
            // Trimmed, so surrounding spaces never reach validation or the stored value.
            return myTextBox1.Text.Trim();
        }

        void btnPreview_Click(object sender, EventArgs e)
        {
            // Recorded before the notification goes out, so the module can tell which control is
            // asking.
            MyModule.Instance.current_ctlPreview = this;
            MyModule.Instance.SendNotification("REQUEST_PREVIEW_UI", m_dataType);
        }

        /// <summary>
        /// Shows the module's list; OK takes the number of the chosen row.
        /// </summary>
        public void ShowPreview(Control ctl)
        {
            // A ctlTableView is unwrapped to its m_nextControl. Anything that does not yield a
            // ctlBaseView1 ends the method without showing a form.
            ctlBaseView1 view = ctl as ctlBaseView1;
            if (ctl is ctlTableView)
            {
                view = (ctl as ctlTableView).m_nextControl as ctlBaseView1;
                ctl = view;
            }
            if (view == null)
            {
                return;
            }
            // Only data types that ImportHelper reports as having folders get the folder from Init
            // or SetFolderNo.
            if (ImportHelper.IsHaveFolder(m_dataType))
            {
                view.SetFolder(new DataFolder() { FolderNo = m_folderNo, ContentType = m_dataType });
            }
            view.Dock = DockStyle.Fill;
            MyButton btnOK = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok), Dock = DockStyle.Right, Width = 90 };
            Panel bottom = new Panel() { Dock = DockStyle.Bottom, Height = 34, Padding = new Padding(4) };
            bottom.Controls.Add(btnOK);
            XtraForm form = CommonMethods.CreateForm(view, LanguageTranslate.GetText("ui_common_view"));
            form.Controls.Add(bottom);
            form.Size = new Size(800, 560);
            form.MinimizeBox = false;
            // OK only sets DialogResult, which closes the modal form. Closing it any other way
            // gives a result other than OK and leaves the text unchanged.
            btnOK.Click += delegate { form.DialogResult = DialogResult.OK; };
            // Highlights the number already typed, so the list opens on it.
            view.SetSelectedNode(GetNo());
            if (form.ShowDialog() == DialogResult.OK)
            {
                string no = view.GetDataNo();
                // An empty number from the view keeps the old text.
                if (!string.IsNullOrEmpty(no))
                {
                    myTextBox1.Text = no;
                }
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            form.Dispose();
        }

        /// <summary>
        /// Returns the DataFields given to SetTag, or null when Tag holds something else or
        /// nothing.
        /// </summary>
        private DataFields GetDataFields()
        {
            return this.Tag as DataFields;
        }

        public void CheckMust(bool isMust)
        {
            m_isMust = isMust;
        }

        public void SetValue(object obj)
        {
            myTextBox1.Text = DataConvert.DataConvertGet(obj, GetDataFields().FieldName);
        }

        public void SetDefaultValue()
        {
            DataFields fields = GetDataFields();
            // HasDefaultValue must be 1 and the default must be non-empty; otherwise the text is
            // left as it is.
            if (fields.HasDefaultValue == 1 && !string.IsNullOrEmpty(fields.DefaultValue))
            {
                myTextBox1.Text = fields.DefaultValue;
            }
        }

        /// <summary>
        /// A mandatory number must be given, and a given number must exist in the module's data.
        /// </summary>
        private bool ValidateData()
        {
            DataFields fields = GetDataFields();
            // Clears any earlier tip first, so a passing value leaves no stale error showing.
            ErrorNote.ShowTip(myTextBox1, "");
            string no = GetNo();
            if (string.IsNullOrEmpty(no))
            {
                // An empty value passes unless the field is mandatory and CheckMust has not turned
                // the check off. With no DataFields in Tag it always passes.
                if (fields != null && fields.IsMandatory == 1 && m_isMust)
                {
                    ErrorNote.ShowTip(myTextBox1, LanguageTranslate.GetText("ui_common_must"));
                    return false;
                }
                return true;
            }
            // A non-empty number must be found for m_dataType in folder m_folderNo. For example,
            // "12" fails in folder 3 when GetOreviewData returns null for it.
            if (MyModule.Instance.GetOreviewData(m_dataType, m_folderNo, no) == null)
            {
                ErrorNote.ShowTip(myTextBox1, LanguageTranslate.GetText("message_error_common_data_not_exist"));
                return false;
            }
            return true;
        }

        public bool GetValue(ref object obj)
        {
            if (!ValidateData())
            {
                return false;
            }
            // Writes only after validation, so a refused value never reaches obj.
            DataConvert.DataConvertFill(ref obj, GetDataFields().FieldName, GetNo());
            return true;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            myTextBox1.Properties.ReadOnly = isReadOnly;
            // Read-only also disables the picker button, so the list cannot change the text
            // either.
            btnPreview.Enabled = !isReadOnly;
        }

        public int GetCtlHeight()
        {
            return 28;
        }

        public void SetFocus()
        {
            myTextBox1.Focus();
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            if (!ValidateData())
            {
                return false;
            }
            // Returns the number as a string; fieldName plays no part.
            value = GetNo();
            return true;
        }

        public bool GetTextValue(ref string value)
        {
            // Unlike GetValue and GetSingleValue, this returns the text without validating it.
            value = GetNo();
            return true;
        }

        public void SetSingleValue(object obj)
        {
            // A null value clears the box.
            myTextBox1.Text = obj == null ? "" : obj.ToString();
        }

        public void SetTag(DataFields dataFields)
        {
            this.Tag = dataFields;
        }

        public int GetSpanRowCount()
        {
            return 1;
        }

        private void InitializeComponent()
        {
            this.myTextBox1 = new NewTextBox();
            this.btnPreview = new MyButton();
            this.SuspendLayout();
            this.myTextBox1.Dock = DockStyle.Fill;
            this.myTextBox1.Name = "myTextBox1";
            this.btnPreview.Dock = DockStyle.Right;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(28, 24);
            this.btnPreview.Text = "...";
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.btnPreview);
            this.Name = "ctlPreview";
            this.Size = new Size(250, 26);
            this.ResumeLayout(false);
        }
    }
}
