/*
 * A settings panel that adds optional digits, justification and unit-of-measure flags to a barcode
 * format string. The host sets BarcodeValue to a base string. Reading it validates the digits
 * field, puts the flags before the base string's last character and closes the result with ")".
 * The check boxes turn their editors on and off through the handlers that Init wires up. Alignment
 * can only be used while digits is checked.
 */
using Landavio.Store.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Landavio.Store.Desktop.BarcodeModule
{
	public class ctlUnitPriceUnitSymbol: DevExpress.XtraEditors.XtraUserControl, IBarcodeCtl
	{
		private IContainer components;

		private TableLayoutPanel tableLayoutPanel1;

		private DevExpress.XtraEditors.CheckEdit ceDigits;

		private Landavio.Store.Desktop.BaseControl.NewTextBox txtDigits;

		private DevExpress.XtraEditors.CheckEdit ceAligment;

		private Landavio.Store.Desktop.CommonControl.MyComboBoxEdit cbeeAligment;

		private DevExpress.XtraEditors.CheckEdit ceUnitOfMeasure;

		private Landavio.Store.Desktop.CommonControl.MyComboBoxEdit cbeeUnitOfMeasure;

		/// <summary>
		/// Stays "" until a host sets it, so reading BarcodeValue before then returns "".
		/// </summary>
		private string m_BarcodeValue = "";

		public string BarcodeValue
		{
			get
			{
				// Checking is not pure: it clears error notes, may show a tip and moves focus, so
				// each read of this property can change the UI.
				if (string.IsNullOrEmpty(this.m_BarcodeValue) || !this.Checking())
				{
					return "";
				}
				string text = " ";
				if (this.ceDigits.Checked && !string.IsNullOrEmpty(this.txtDigits.Text))
				{
					text = text + "-l " + this.txtDigits.Text + " ";
					// Alignment is only added inside the digits branch; index 0 gives "-ju l" and
					// any other index gives "-ju r".
					if (this.ceAligment.Checked && !string.IsNullOrEmpty(this.cbeeAligment.Text))
					{
						if (this.cbeeAligment.SelectedIndex == 0)
						{
							text += "-ju l ";
						}
						else
						{
							text += "-ju r ";
						}
					}
				}
				if (this.ceUnitOfMeasure.Checked && !string.IsNullOrEmpty(this.cbeeUnitOfMeasure.Text))
				{
					// Indexes 0 to 3 map to g, 100, 250 and 500; any other selected index falls
					// through to kg.
					if (this.cbeeUnitOfMeasure.SelectedIndex == 0)
					{
						text += "-UoM g ";
					}
					else
					{
						if (this.cbeeUnitOfMeasure.SelectedIndex == 1)
						{
							text += "-UoM 100 ";
						}
						else
						{
							if (this.cbeeUnitOfMeasure.SelectedIndex == 2)
							{
								text += "-UoM 250 ";
							}
							else
							{
								if (this.cbeeUnitOfMeasure.SelectedIndex == 3)
								{
									text += "-UoM 500 ";
								}
								else
								{
									text += "-UoM kg ";
								}
							}
						}
					}
				}
				// Drops the base string's last character and closes with ")". Example: base
				// "ABC(x)" with digits 5 and the first alignment gives "ABC(x" + " -l 5 -ju l" +
				// ")" = "ABC(x -l 5 -ju l)".
				return this.m_BarcodeValue.Substring(0, this.m_BarcodeValue.Length - 1) + text.TrimEnd(new char[0]) + ")";
			}
			set
			{
				this.m_BarcodeValue = value;
			}
		}

		public ctlUnitPriceUnitSymbol()
		{
			this.InitializeComponent();
			this.SetLanguage();
			this.Init();
		}

		/// <summary>
		/// Returns false and focuses the first bad control. Only a checked, non-empty digits field
		/// is tested, and it must be 1 to 999.
		/// </summary>
		private bool Checking()
		{
			Landavio.Store.Desktop.BaseControl.ErrorNote.ClearAllNotes();
			Control control = null;
			if (this.ceDigits.Checked && !string.IsNullOrEmpty(this.txtDigits.Text))
			{
				int num = 0;
				// A non-numeric entry leaves num at 0, which fails the range check.
				int.TryParse(this.txtDigits.Text, out num);
				if (num < 1 || num > 999)
				{
					Landavio.Store.Desktop.BaseControl.ErrorNote.ShowTip(this.txtDigits, LanguageTranslate.GetText("ui_common_area") + "1~999");
					if (control == null)
					{
						control = this.txtDigits;
					}
				}
			}
			if (control != null)
			{
				control.Focus();
				return false;
			}
			return true;
		}

		private void Init()
		{
			this.cbeeAligment.Init("BarcodeAligmentEnum");
			this.cbeeAligment.SetTag(null);
			// Drops the list's first entry, so index 0 becomes the first remaining option that the
			// getter's index mapping relies on.
			this.cbeeAligment.Properties.Items.RemoveAt(0);
			this.cbeeAligment.SelectedIndex = 0;
			this.cbeeUnitOfMeasure.Init("BarcodeUnitOfMeasureEnum");
			this.cbeeUnitOfMeasure.SetTag(null);
			this.cbeeUnitOfMeasure.Properties.Items.RemoveAt(0);
			this.cbeeUnitOfMeasure.SelectedIndex = 0;
			this.cbeeUnitOfMeasure.Properties.ReadOnly = true;
			this.txtDigits.SetDecimalPlace(0, 3);
			this.txtDigits.Properties.ReadOnly = true;
			this.cbeeAligment.Properties.ReadOnly = true;
			// Stays disabled until ceDigits is checked.
			this.ceAligment.Enabled = false;
			this.ceDigits.CheckedChanged += new EventHandler(this.ceDigits_CheckedChanged);
			this.ceAligment.CheckedChanged += new EventHandler(this.ceAligment_CheckedChanged);
			this.ceUnitOfMeasure.CheckedChanged += new EventHandler(this.ceUnitOfMeasure_CheckedChanged);
		}

		private void ceUnitOfMeasure_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ceUnitOfMeasure.Checked)
			{
				this.cbeeUnitOfMeasure.Properties.ReadOnly = false;
				this.cbeeUnitOfMeasure.SelectedIndex = 0;
				return;
			}
			this.cbeeUnitOfMeasure.Properties.ReadOnly = true;
			this.cbeeUnitOfMeasure.Text = "";
		}

		private void ceAligment_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.ceAligment.Checked)
			{
				this.cbeeAligment.SetReadOnly(true);
				this.cbeeAligment.Text = "";
				return;
			}
			this.cbeeAligment.SetReadOnly(false);
			this.cbeeAligment.SelectedIndex = 0;
		}

		private void ceDigits_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.ceDigits.Checked)
			{
				this.txtDigits.Text = "";
				this.txtDigits.Properties.ReadOnly = true;
				// Setting this to false raises ceAligment_CheckedChanged when it was checked,
				// which also makes the alignment box read-only.
				this.ceAligment.Checked = false;
				this.ceAligment.Enabled = false;
				this.cbeeAligment.Text = "";
				return;
			}
			this.txtDigits.Properties.ReadOnly = false;
			this.ceAligment.Enabled = true;
		}

		private void SetLanguage()
		{
			this.ceDigits.Text = LanguageTranslate.GetText("ui_barcode_format_digits");
			this.ceAligment.Text = LanguageTranslate.GetText("ui_barcode_format_aligment");
			this.ceUnitOfMeasure.Text = LanguageTranslate.GetText("ui_barcode_format_unit_of_measure");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.ceDigits = new DevExpress.XtraEditors.CheckEdit();
			this.txtDigits = new Landavio.Store.Desktop.BaseControl.NewTextBox();
			this.ceAligment = new DevExpress.XtraEditors.CheckEdit();
			this.cbeeAligment = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
			this.ceUnitOfMeasure = new DevExpress.XtraEditors.CheckEdit();
			this.cbeeUnitOfMeasure = new Landavio.Store.Desktop.CommonControl.MyComboBoxEdit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAligment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeeAligment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnitOfMeasure.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeeUnitOfMeasure.Properties)).BeginInit();
			base.SuspendLayout();
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.ceDigits, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtDigits, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ceAligment, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.cbeeAligment, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ceUnitOfMeasure, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.cbeeUnitOfMeasure, 1, 3);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Size = new Size(301, 212);
			this.tableLayoutPanel1.TabIndex = 0;
			this.ceDigits.Anchor = AnchorStyles.Left;
			this.ceDigits.Location = new Point(3, 3);
			this.ceDigits.Name = "ceDigits";
			this.ceDigits.Properties.AutoWidth = true;
			this.ceDigits.Properties.Caption = "Digits";
			this.ceDigits.Size = new Size(49, 19);
			this.ceDigits.TabIndex = 0;
			this.txtDigits.Anchor = AnchorStyles.Left;
			this.txtDigits.IsNumber = false;
			this.txtDigits.Location = new Point(110, 3);
			this.txtDigits.Name = "txtDigits";
			this.txtDigits.Size = new Size(87, 20);
			this.txtDigits.TabIndex = 1;
			this.ceAligment.Anchor = AnchorStyles.Left;
			this.ceAligment.Location = new Point(3, 29);
			this.ceAligment.Name = "ceAligment";
			this.ceAligment.Properties.AutoWidth = true;
			this.ceAligment.Properties.Caption = "Aligment";
			this.ceAligment.Size = new Size(64, 19);
			this.ceAligment.TabIndex = 2;
			this.cbeeAligment.Anchor = AnchorStyles.Left;
			this.cbeeAligment.Location = new Point(110, 29);
			this.cbeeAligment.Name = "cbeeAligment";
			this.cbeeAligment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbeeAligment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeeAligment.Size = new Size(87, 20);
			this.cbeeAligment.TabIndex = 3;
			this.ceUnitOfMeasure.Anchor = AnchorStyles.Left;
			this.ceUnitOfMeasure.Location = new Point(3, 55);
			this.ceUnitOfMeasure.Name = "ceUnitOfMeasure";
			this.ceUnitOfMeasure.Properties.AutoWidth = true;
			this.ceUnitOfMeasure.Properties.Caption = "Unit Of Measure";
			this.ceUnitOfMeasure.Size = new Size(101, 19);
			this.ceUnitOfMeasure.TabIndex = 5;
			this.cbeeUnitOfMeasure.Anchor = AnchorStyles.Left;
			this.cbeeUnitOfMeasure.Location = new Point(110, 55);
			this.cbeeUnitOfMeasure.Name = "cbeeUnitOfMeasure";
			this.cbeeUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbeeUnitOfMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeeUnitOfMeasure.Size = new Size(87, 20);
			this.cbeeUnitOfMeasure.TabIndex = 6;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.tableLayoutPanel1);
			base.Name = "ctlUnitPriceUnitSymbol";
			base.Size = new Size(301, 212);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceDigits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDigits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceAligment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeeAligment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceUnitOfMeasure.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbeeUnitOfMeasure.Properties)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
