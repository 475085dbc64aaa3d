/*
 * A dialog body that edits a keyboard key pointing to a plu number, its title and an optional
 * image. The host calls InitData to load an existing PskKey. Pressing Enter in the number box
 * looks up the name. Enter in the name box, or OK, validates both boxes, stores m_PluNo and
 * m_PluName, and sets the form's DialogResult. The caller then calls SetValue to copy those stored
 * values into a PskKey, so SetValue sees only what the last validation saved.
 */
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.BaseControl;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Entity;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ctlNewPlu : XtraUserControl
    {
        /// <summary>
        /// Folder passed to the name lookup; the lookup is skipped when it is negative.
        /// </summary>
        private int m_folderNo;
        private int m_PluNo;
        private string m_PluName;
		private IContainer components;
		private TableLayoutPanel tableLayoutPanel3;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private NewTextBox newTextBox1;
		private NewTextBox newTextBox2;
		private LabelControl lblImage;
		private MyButton btnSelectTempFile;
		private PictureEdit pictureEdit1;
		private TableLayoutPanel tableLayoutPanel2;
		private MyButton btnCancel;
		private MyButton btnOK;
		/// <summary>
		/// Image name written to ImageName; while it is empty, SetValue leaves the key's image
		/// fields untouched.
		/// </summary>
		private string fileName = "";

		public ctlNewPlu(int folderNo)
		{
			this.InitializeComponent();
			this.m_folderNo = folderNo;
			// Restricts the number box to the range 1 to 99999999.
			this.newTextBox1.SetNumberText(new decimal(1), new decimal(99999999), 0);
			this.newTextBox1.SetShowText(CommonMethods.GetNumShowText("1", "99999999"));
			this.newTextBox2.KeyPress += new KeyPressEventHandler(this.newTextBox2_KeyPress);
			this.newTextBox2.Properties.MaxLength = 0xff;
			this.newTextBox2.SetShowText(CommonMethods.GetTxtShowText("255"));
			this.btnOK.Click += new EventHandler(this.btnOK_CheckedChanged);
			this.btnCancel.Click += new EventHandler(this.btnCancel_CheckedChanged);
			this.newTextBox1.KeyPress += new KeyPressEventHandler(this.newTextBox1_KeyPress);
			this.btnSelectTempFile.Click += new EventHandler(this.btnSelectTempFile_Click);
			this.SetLanguage();
		}

		private void btnSelectTempFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog {
				Filter = "(*.png;*.jpg;*.bmp)|*.png;*.jpg;*.bmp"
			};
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.fileName = dialog.SafeFileName;
				string safeFileName = dialog.SafeFileName;
				// The stored name keeps the chosen base name but takes a bmp extension. For
				// example, "logo.png" splits into "logo" and "png", and Substring(0, 5) gives
				// "logo." plus "bmp", which is "logo.bmp". The comparison is case-sensitive, so
				// "x.BMP" becomes "x.bmp".
				string[] parts = safeFileName.Split(new char[] { '.' });
				string type = parts[parts.Length - 1];
				this.fileName = safeFileName;
				if (type != "bmp")
				{
					string name = safeFileName.Substring(0, safeFileName.Length - type.Length) + "bmp";
					this.fileName = name;
				}
				// The picture loads from the full path, while only the file name is kept.
				this.pictureEdit1.Image = PskHelper.FromFile(dialog.FileName);
			}
		}

		private void newTextBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// A failed parse leaves m_PluNo at 0, which skips the lookup, but focus still
				// moves on.
				int.TryParse(this.newTextBox1.Text, out this.m_PluNo);
				if ((this.m_PluNo > 0) && (this.m_folderNo >= 0))
				{
					this.newTextBox2.Text = MyModule.Instance.GetPluNameByNo(this.m_PluNo, this.m_folderNo);
				}
				this.newTextBox2.Focus();
				this.newTextBox2.SelectAll();
			}
		}

		/// <summary>
		/// Returns false when no positive number was stored, but it writes the key fields either
		/// way. The image bytes come from the picture shown now, not from the file.
		/// </summary>
		public bool SetValue(PskKey md)
		{
			md.KeyType = 1;
			md.KeyDest = this.m_PluNo.ToString();
			md.KeyTitle = this.m_PluName;
			if (!string.IsNullOrEmpty(this.fileName))
			{
				md.ImageName = this.fileName;
				md.ImageBytes = PskHelper.ImageToBytes(this.pictureEdit1.Image, PskHelper.IsAutoDisposeImage, true);
			}
			return (this.m_PluNo > 0);
		}

		private void newTextBox2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				// Enter in the name box runs the same validation as OK.
				this.btnOK_CheckedChanged(null, null);
			}
		}

		public void InitData(PskKey md)
		{
			this.InitData(md.KeyDest, md.KeyTitle);
			// Restores fileName together with the picture, so a later SetValue saves the existing
			// image again.
			if (!string.IsNullOrEmpty(md.ImageName))
			{
				this.fileName = md.ImageName;
				this.pictureEdit1.Image = PskHelper.BytesToImage(md.ImageBytes);
			}
		}

		private void InitData(string pluNo, string pluName)
		{
			this.newTextBox1.Text = pluNo;
			this.newTextBox2.Text = pluName;
		}

		private void SetLanguage()
		{
			this.labelControl1.Text = CommonText.GetCommonText(TextType.PluNo);
			this.labelControl2.Text = CommonText.GetCommonText(TextType.PluName);
			this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
			this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
			this.lblImage.Text = LanguageTranslate.GetText("ui_presetkey_image");
		}

		private void btnCancel_CheckedChanged(object sender, EventArgs e)
		{
			base.FindForm().Close();
		}

		private void btnOK_CheckedChanged(object sender, EventArgs e)
		{
			ErrorNote.ClearAllNotes();
			// Holds the first control that failed, so focus goes to the earliest error. Valid
			// fields get an empty tip to clear old messages.
			Control errorControl = null;
			if (string.IsNullOrEmpty(this.newTextBox1.Text))
			{
				if (errorControl == null)
				{
					errorControl = this.newTextBox1;
				}
				ErrorNote.ShowTip(this.newTextBox1, LanguageTranslate.GetText("ui_common_must"));
			}
			else
			{
				int.TryParse(this.newTextBox1.Text, out this.m_PluNo);
				// Text such as "0" or "abc" parses to 0 here and shows the 1~99999999 range tip.
				if (this.m_PluNo < 1)
				{
					if (errorControl == null)
					{
						errorControl = this.newTextBox1;
					}
					ErrorNote.ShowTip(this.newTextBox1, LanguageTranslate.GetText("ui_common_area") + "1~99999999");
				}
				else
				{
					ErrorNote.ShowTip(this.newTextBox1, "");
				}
			}
			if (string.IsNullOrEmpty(this.newTextBox2.Text))
			{
				if (errorControl == null)
				{
					errorControl = this.newTextBox2;
				}
				ErrorNote.ShowTip(this.newTextBox2, LanguageTranslate.GetText("ui_common_must"));
			}
			else
			{
				ErrorNote.ShowTip(this.newTextBox2, "");
			}
			if (errorControl != null)
			{
				errorControl.Focus();
			}
			else
			{
				int result = 0;
				int.TryParse(this.newTextBox1.Text, out result);
				this.m_PluNo = result;
				this.m_PluName = this.newTextBox2.Text;
				// Setting DialogResult on a modal form closes it, and the caller reads the OK
				// result.
				base.FindForm().DialogResult = DialogResult.OK;
			}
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
		/// Four rows: number, name, the picture with its select button, and the OK and Cancel bar
		/// across all three columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.btnCancel = new MyButton();
			this.btnOK = new MyButton();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.newTextBox1 = new NewTextBox();
			this.newTextBox2 = new NewTextBox();
			this.lblImage = new LabelControl();
			this.btnSelectTempFile = new MyButton();
			this.pictureEdit1 = new PictureEdit();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.newTextBox1.Properties.BeginInit();
			this.newTextBox2.Properties.BeginInit();
			this.pictureEdit1.Properties.BeginInit();
			base.SuspendLayout();
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.labelControl1, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelControl2, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.newTextBox1, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.newTextBox2, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblImage, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.btnSelectTempFile, 2, 2);
			this.tableLayoutPanel3.Controls.Add(this.pictureEdit1, 1, 2);
			this.tableLayoutPanel3.Dock = DockStyle.Fill;
			this.tableLayoutPanel3.Location = new Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			this.tableLayoutPanel3.Size = new Size(0x10d, 0xb8);
			this.tableLayoutPanel3.TabIndex = 12;
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel2, 3);
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.btnOK, 4, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(0, 0x90);
			this.tableLayoutPanel2.Margin = new Padding(0, 0, 3, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel2.Size = new Size(0x10a, 40);
			this.tableLayoutPanel2.TabIndex = 12;
			this.btnCancel.Anchor = AnchorStyles.Right;
			this.btnCancel.Location = new Point(0xab, 8);
			this.btnCancel.Margin = new Padding(3, 3, 20, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(0x4b, 0x18);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "取消(&C)";
			this.btnOK.Anchor = AnchorStyles.Right;
			this.btnOK.Location = new Point(90, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(0x4b, 0x18);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "确定(&O)";
			this.labelControl1.Anchor = AnchorStyles.Left;
			this.labelControl1.Location = new Point(20, 9);
			this.labelControl1.Margin = new Padding(20, 6, 3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Padding = new Padding(0, 0, 3, 0);
			this.labelControl1.Size = new Size(0x27, 13);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "商品号";
			this.labelControl2.Anchor = AnchorStyles.Left;
			this.labelControl2.Location = new Point(20, 0x23);
			this.labelControl2.Margin = new Padding(20, 3, 3, 3);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Padding = new Padding(0, 0, 3, 0);
			this.labelControl2.Size = new Size(0x27, 13);
			this.labelControl2.TabIndex = 7;
			this.labelControl2.Text = "商品名";
			this.newTextBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.tableLayoutPanel3.SetColumnSpan(this.newTextBox1, 2);
			this.newTextBox1.IsNumber = false;
			this.newTextBox1.Location = new Point(0x41, 6);
			this.newTextBox1.Margin = new Padding(3, 6, 20, 3);
			this.newTextBox1.Name = "newTextBox1";
			this.newTextBox1.Properties.Appearance.Options.UseFont = true;
			this.newTextBox1.Properties.Appearance.Options.UseForeColor = true;
			this.newTextBox1.Size = new Size(0xb8, 20);
			this.newTextBox1.TabIndex = 0;
			this.newTextBox2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.tableLayoutPanel3.SetColumnSpan(this.newTextBox2, 2);
			this.newTextBox2.IsNumber = false;
			this.newTextBox2.Location = new Point(0x41, 0x20);
			this.newTextBox2.Margin = new Padding(3, 3, 20, 3);
			this.newTextBox2.Name = "newTextBox2";
			this.newTextBox2.Properties.Appearance.Options.UseFont = true;
			this.newTextBox2.Properties.Appearance.Options.UseForeColor = true;
			this.newTextBox2.Size = new Size(0xb8, 20);
			this.newTextBox2.TabIndex = 1;
			this.lblImage.Anchor = AnchorStyles.Left;
			this.lblImage.Location = new Point(20, 0x5d);
			this.lblImage.Margin = new Padding(20, 3, 3, 3);
			this.lblImage.Name = "lblImage";
			this.lblImage.Padding = new Padding(0, 0, 3, 0);
			this.lblImage.Size = new Size(0x1b, 13);
			this.lblImage.TabIndex = 7;
			this.lblImage.Text = "图片";
			this.btnSelectTempFile.Anchor = AnchorStyles.Left;
			this.btnSelectTempFile.Cursor = Cursors.Default;
			this.btnSelectTempFile.Location = new Point(0xdf, 0x57);
			this.btnSelectTempFile.Margin = new Padding(10, 3, 20, 3);
			this.btnSelectTempFile.Name = "btnSelectTempFile";
			this.btnSelectTempFile.Size = new Size(0x1a, 0x18);
			this.btnSelectTempFile.TabIndex = 3;
			this.btnSelectTempFile.Text = "...";
			this.pictureEdit1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			this.pictureEdit1.Location = new Point(0x68, 0x40);
			this.pictureEdit1.Margin = new Padding(3, 3, 0, 3);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = Color.White;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ShowMenu = false;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pictureEdit1.Size = new Size(70, 70);
			this.pictureEdit1.TabIndex = 2;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.tableLayoutPanel3);
			base.Name = "ctlNewPlu";
			base.Size = new Size(0x10d, 0xb8);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.newTextBox1.Properties.EndInit();
			this.newTextBox2.Properties.EndInit();
			this.pictureEdit1.Properties.EndInit();
			base.ResumeLayout(false);
		}
	}
}
