/*
 * Shows a dialog body that collects a folder name and number and saves them as a new folder record
 * through MyModule.Instance. The constructor sets up the two text boxes from the field definitions
 * loaded for DATA_FOLDER. Clicking OK runs three steps in order. Checking validates the input,
 * GetFolder builds the record stamped with the current user and time, and InsertOrUpdateDataFolder
 * saves it. A non-empty message shows an error box and leaves the form open; otherwise isNewFolder
 * becomes true and the host form gets DialogResult.OK. The host reads the saved record afterwards
 * through GetValue.
 */
namespace Landavio.Store.Desktop.CommonControl
{
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.BaseControl;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctlNewFolder : XtraUserControl
    {
        /// <summary>
        /// True only after a save that returned no message, and false after a save that returned
        /// one; it keeps its default of false when OK never gets past Checking.
        /// </summary>
        public bool isNewFolder;
        /// <summary>
        /// Holds whatever the last save call returned, and stays null until OK passes Checking.
        /// </summary>
        private DataFolder m_DataFolder;
        private IContainer components;
        /// <summary>
        /// Copied onto FolderSource of every record that GetFolder builds; m_module goes to
        /// ContentType in the same way.
        /// </summary>
        private string m_folderSource = "";
        private string m_module = "";
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl lblPluFileName;
        private ctlRedStar ctlRedStar2;
        private ctlRedStar ctlRedStar1;
        private MyTextBox txtFileName;
        private MyTextBox txtFileNo;
        private LabelControl lblFolderNo;
        private TableLayoutPanel tableLayoutPanel1;
        private MyButton btnCancel;
        private MyButton btnOK;

        public ctlNewFolder(string folderSource, string module)
        {
            // Must run first, since the lines below set text and handlers on the controls it
            // creates, replacing the designer texts with translated ones.
            this.InitializeComponent();
            this.m_module = module;
            this.m_folderSource = folderSource;
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblPluFileName.Text = LanguageTranslate.GetText("ui_fields_folder_name");
            this.lblFolderNo.Text = LanguageTranslate.GetText("ui_fields_folder_no");
            // Only the entries named "FolderName" and "FolderNo" are used; each gives its box
            // validation info and a tag, and any other field is ignored.
            List<DataFields> listDataFields = MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.DATA_FOLDER);
            foreach (DataFields item in listDataFields)
            {
                if (item.FieldName == "FolderName")
                {
                    this.txtFileName.Init(item.ValidationInfo);
                    this.txtFileName.Init(item.ValidationInfo);
                    this.txtFileName.SetTag(item);
                    this.txtFileName.SetTag(item);
                    continue;
                }
                if (item.FieldName == "FolderNo")
                {
                    this.txtFileNo.Init(item.ValidationInfo);
                    this.txtFileNo.Init(item.ValidationInfo);
                    this.txtFileNo.SetTag(item);
                    this.txtFileNo.SetTag(item);
                }
            }
        }

        /// <summary>
        /// Closes the host form without saving, so m_DataFolder and isNewFolder keep their values.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.FindForm().Close();
        }

        public DataFolder GetValue()
        {
            return this.m_DataFolder;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.Checking())
            {
                this.m_DataFolder = this.GetFolder();
                string message = "";
                // The returned record replaces the built one even when a message comes back, so
                // GetValue shows the service's result either way.
                this.m_DataFolder = MyModule.Instance.InsertOrUpdateDataFolder(this.m_DataFolder, out message);
                if (!string.IsNullOrEmpty(message))
                {
                    this.isNewFolder = false;
                    XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.isNewFolder = true;
                    // Setting DialogResult on a modal host form ends its ShowDialog call.
                    base.FindForm().DialogResult = DialogResult.OK;
                }
            }
        }

        private DataFolder GetFolder()
        {
            object value = new DataFolder();
            // One object is passed by ref through both boxes in turn, so each box can fill in its
            // field; if it no longer is a DataFolder afterwards, null is returned.
            this.txtFileNo.GetValue(ref value);
            this.txtFileName.GetValue(ref value);
            DataFolder folder = value as DataFolder;
            if (folder == null)
            {
                return null;
            }
            folder.ContentType = this.m_module;
            folder.FolderSource = this.m_folderSource;
            // A single timestamp keeps the created and modified times equal on the new record.
            DateTime now = DateTime.Now;
            folder.Creator = CurrentUser.Id;
            folder.CDatetime = now;
            folder.MDatetime = now;
            folder.Modifier = CurrentUser.Id;
            folder.Zone = new Zone { Id = "NA" };
            folder.CLocation = 0;
            folder.MLocation = 0;
            return folder;
        }

        /// <summary>
        /// Every empty box gets a tip, but focus goes to the first empty one in the order name,
        /// then number. With both empty, both boxes get tips, txtFileName gets focus and the method
        /// returns false. Text made only of spaces passes, since only null or empty text is
        /// rejected.
        /// </summary>
        private bool Checking()
        {
            Control errorControl = null;
            ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(this.txtFileName.Text))
            {
                if (errorControl == null)
                {
                    errorControl = this.txtFileName;
                }
                ErrorNote.ShowTip(this.txtFileName, LanguageTranslate.GetText("ui_common_must"));
            }
            if (string.IsNullOrEmpty(this.txtFileNo.Text))
            {
                if (errorControl == null)
                {
                    errorControl = this.txtFileNo;
                }
                ErrorNote.ShowTip(this.txtFileNo, LanguageTranslate.GetText("ui_common_must"));
            }
            if (errorControl != null)
            {
                errorControl.Focus();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table has three columns (label, red star, text box) and three rows. The last
        /// row spans all columns and holds an inner table with OK and Cancel in its two rightmost
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnCancel = new MyButton();
            this.btnOK = new MyButton();
            this.ctlRedStar2 = new ctlRedStar();
            this.ctlRedStar1 = new ctlRedStar();
            this.lblPluFileName = new LabelControl();
            this.lblFolderNo = new LabelControl();
            this.txtFileName = new MyTextBox();
            this.txtFileNo = new MyTextBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.txtFileName.Properties.BeginInit();
            this.txtFileNo.Properties.BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.ctlRedStar2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ctlRedStar1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblPluFileName, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblFolderNo, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtFileName, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtFileNo, 2, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(3, 0, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 49f));
            this.tableLayoutPanel2.Size = new Size(0x134, 0x77);
            this.tableLayoutPanel2.TabIndex = 5;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 4, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 70);
            this.tableLayoutPanel1.Margin = new Padding(0, 0, 0x17, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x11d, 0x31);
            this.tableLayoutPanel1.TabIndex = 0x13;
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Appearance.Font = new Font("Tahoma", 7.8f);
            this.btnCancel.Location = new Point(0xcf, 9);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Appearance.Font = new Font("Tahoma", 7.8f);
            this.btnOK.Location = new Point(0x7e, 9);
            this.btnOK.Margin = new Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(&O)";
            this.ctlRedStar2.Anchor = AnchorStyles.None;
            this.ctlRedStar2.Appearance.Font = new Font("Tahoma", 7.8f);
            this.ctlRedStar2.Appearance.ForeColor = Color.Red;
            this.ctlRedStar2.Location = new Point(0x48, 9);
            this.ctlRedStar2.Margin = new Padding(0);
            this.ctlRedStar2.Name = "ctlRedStar2";
            this.ctlRedStar2.Size = new Size(8, 0x10);
            this.ctlRedStar2.TabIndex = 14;
            this.ctlRedStar2.Text = "*";
            this.ctlRedStar1.Anchor = AnchorStyles.None;
            this.ctlRedStar1.Appearance.Font = new Font("Tahoma", 7.8f);
            this.ctlRedStar1.Appearance.ForeColor = Color.Red;
            this.ctlRedStar1.Location = new Point(0x48, 0x2c);
            this.ctlRedStar1.Margin = new Padding(0);
            this.ctlRedStar1.Name = "ctlRedStar1";
            this.ctlRedStar1.Size = new Size(8, 0x10);
            this.ctlRedStar1.TabIndex = 15;
            this.ctlRedStar1.Text = "*";
            this.lblPluFileName.Anchor = AnchorStyles.Left;
            this.lblPluFileName.Appearance.Font = new Font("Tahoma", 7.8f);
            this.lblPluFileName.Location = new Point(0x17, 13);
            this.lblPluFileName.Margin = new Padding(0x17, 12, 7, 4);
            this.lblPluFileName.Name = "lblPluFileName";
            this.lblPluFileName.Size = new Size(0x2a, 0x11);
            this.lblPluFileName.TabIndex = 13;
            this.lblPluFileName.Text = "文件名";
            this.lblFolderNo.Anchor = AnchorStyles.Left;
            this.lblFolderNo.Appearance.Font = new Font("Tahoma", 7.8f);
            this.lblFolderNo.Location = new Point(0x17, 0x2d);
            this.lblFolderNo.Margin = new Padding(0x17, 7, 7, 4);
            this.lblFolderNo.Name = "lblFolderNo";
            this.lblFolderNo.Size = new Size(0x2a, 0x11);
            this.lblFolderNo.TabIndex = 13;
            this.lblFolderNo.Text = "文件号";
            this.txtFileName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtFileName.IsNumber = false;
            this.txtFileName.Location = new Point(0x53, 12);
            this.txtFileName.Margin = new Padding(3, 12, 0x17, 4);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Properties.Appearance.Font = new Font("Tahoma", 7.8f);
            this.txtFileName.Properties.Appearance.Options.UseFont = true;
            this.txtFileName.Properties.Appearance.Options.UseForeColor = true;
            this.txtFileName.Properties.AppearanceDisabled.Font = new Font("Tahoma", 7.8f);
            this.txtFileName.Properties.AppearanceFocused.Font = new Font("Tahoma", 7.8f);
            this.txtFileName.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 7.8f);
            this.txtFileName.Size = new Size(0xca, 0x16);
            this.txtFileName.TabIndex = 0;
            this.txtFileNo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtFileNo.IsNumber = false;
            this.txtFileNo.Location = new Point(0x53, 0x2b);
            this.txtFileNo.Margin = new Padding(3, 7, 0x17, 4);
            this.txtFileNo.Name = "txtFileNo";
            this.txtFileNo.Properties.Appearance.Font = new Font("Tahoma", 7.8f);
            this.txtFileNo.Properties.Appearance.Options.UseFont = true;
            this.txtFileNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtFileNo.Properties.AppearanceDisabled.Font = new Font("Tahoma", 7.8f);
            this.txtFileNo.Properties.AppearanceFocused.Font = new Font("Tahoma", 7.8f);
            this.txtFileNo.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 7.8f);
            this.txtFileNo.Size = new Size(0xca, 0x16);
            this.txtFileNo.TabIndex = 1;
            base.Appearance.Font = new Font("Tahoma", 7.8f);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel2);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "ctlNewFolder";
            base.Size = new Size(0x134, 0x77);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.txtFileName.Properties.EndInit();
            this.txtFileNo.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
