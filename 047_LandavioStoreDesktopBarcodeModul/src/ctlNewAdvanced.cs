/*
 * Edits a barcode in advanced mode. A base field editor is limited to number, name, type and
 * format, and below it a picker chooses one cell type, whose option panel is created on each
 * selection. Add writes the panel's cell text onto the end of the format field. Init must run
 * first because it creates the base editor that every other method uses. FillData shows a record.
 * Checing reads the fields into m_barcode and requires a "$D" cell, and GetValue returns
 * m_barcode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// Advanced-mode barcode editor: number, name and type as in the standard editor, and a format
    /// written from cells. A cell is picked with its option panel (the IBarcodeCtl controls) and
    /// added to the format as "$D(Cell options)"; the "$D" marks a format as advanced, as the task
    /// server reads it back from a scale.
    /// </summary>
    public class ctlNewAdvanced : XtraUserControl
    {
        /// <summary>The fields edited here; offsets and parity belong to the standard mode.</summary>
        private static readonly string[] AdvancedFields = { "BarcodeNo", "BarcodeName", "BarcodeType_", "BarcodeFormat" };

        /// <summary>Each cell: its caption key and its option panel.</summary>
        private static readonly KeyValuePair<string, Type>[] Cells =
        {
            new KeyValuePair<string, Type>("ui_barcode_help_art_no", typeof(ctlArtNo)),
            new KeyValuePair<string, Type>("ui_barcode_help_barcode", typeof(ctlBarcode)),
            new KeyValuePair<string, Type>("ui_barcode_help_check_digit", typeof(ctlCheckDigit)),
            new KeyValuePair<string, Type>("ui_barcode_help_date_or_time", typeof(ctlDateOrTime)),
            new KeyValuePair<string, Type>("ui_barcode_help_number", typeof(ctlNumber)),
            new KeyValuePair<string, Type>("ui_barcode_help_text", typeof(ctlText)),
            new KeyValuePair<string, Type>("ui_barcode_help_total_price_or_weight", typeof(ctlTotalPriceOrWeight)),
            new KeyValuePair<string, Type>("ui_barcode_help_total_price_or_weight_unit_symbol", typeof(ctlTotalPriceOrWeightUnitSymbol)),
            new KeyValuePair<string, Type>("ui_barcode_help_unit_price_unit_symbol", typeof(ctlUnitPriceUnitSymbol))
        };

        /// <summary>
        /// Null until FillData sets it; Checing writes the checked record here.
        /// </summary>
        public Barcode m_barcode;
        private ctlBaseNewEditChild ctlBaseNewEditChild1;
        private ComboBoxEdit cbeCell = new ComboBoxEdit();
        private MyButton btnAdd = new MyButton();
        private Panel pnlCell = new Panel();
        /// <summary>
        /// The option panel now shown. Each new selection removes and disposes it before creating
        /// the next one.
        /// </summary>
        private Control m_cellCtl;

        public ctlNewAdvanced()
        {
            cbeCell.Dock = DockStyle.Fill;
            cbeCell.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            foreach (var cell in Cells)
            {
                cbeCell.Properties.Items.Add(LanguageTranslate.GetText(cell.Key));
            }
            cbeCell.SelectedIndexChanged += cbeCell_SelectedIndexChanged;
            btnAdd.Text = LanguageTranslate.GetText("ui_common_add");
            btnAdd.Dock = DockStyle.Right;
            btnAdd.Click += btnAdd_Click;
            Panel pnlPick = new Panel() { Dock = DockStyle.Top, Height = 26 };
            pnlPick.Controls.Add(cbeCell);
            pnlPick.Controls.Add(btnAdd);
            // The bottom panel holds the picker strip at its top and the option panel below it.
            pnlCell.Dock = DockStyle.Bottom;
            pnlCell.Height = 190;
            pnlCell.Controls.Add(pnlPick);
            Controls.Add(pnlCell);
        }

        public void Init(List<DataFields> lstDataFields, bool isNew)
        {
            // Folder 0 is used for this editor.
            ctlBaseNewEditChild1 = new ctlBaseNewEditChild(0);
            ctlBaseNewEditChild1.Dock = DockStyle.Fill;
            Controls.Add(ctlBaseNewEditChild1);
            // Brought to the front so its Fill docking takes only the space above the 190-pixel
            // cell panel.
            ctlBaseNewEditChild1.BringToFront();
            List<DataFields> lstFields = lstDataFields == null ? null : lstDataFields.Where(p => AdvancedFields.Contains(p.FieldName)).ToList();
            // In new mode the editor starts from a Barcode with IsAdvancedMode 1.
            ctlBaseNewEditChild1.Init(lstFields, new Barcode() { IsAdvancedMode = 1 }, isNew);
            // Moving from no selection to 0 fires SelectedIndexChanged, which creates the first
            // cell's panel.
            cbeCell.SelectedIndex = 0;
        }

        public void FillData(Barcode data)
        {
            m_barcode = data;
            if (data != null)
            {
                ctlBaseNewEditChild1.FillData(data);
            }
        }

        /// <summary>
        /// Hints as the standard editor gives them: the number's range and the name's length.
        /// </summary>
        public void ShowTexts(List<DataFields> lstDataFields)
        {
            if (lstDataFields == null)
            {
                return;
            }
            foreach (DataFields dataFields in lstDataFields)
            {
                NewTextBox txt = ctlBaseNewEditChild1.FindCtrByColumnName(dataFields.FieldName) as NewTextBox;
                if (txt == null || dataFields.ValidationInfo == null)
                {
                    continue;
                }
                // For BarcodeNo the info is "min,max", e.g. "1,99", and other shapes get no hint.
                // The name hint uses the whole string.
                string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                if (dataFields.FieldName == "BarcodeNo" && validationMinMax.Length == 2)
                {
                    txt.SetShowText(CommonMethods.GetNumShowText(validationMinMax[0], validationMinMax[1]));
                }
                else if (dataFields.FieldName == "BarcodeName")
                {
                    txt.SetShowText(CommonMethods.GetTxtShowText(dataFields.ValidationInfo));
                }
            }
        }

        public Barcode GetValue()
        {
            return m_barcode;
        }

        /// <summary>
        /// Checks the fields and reads them into m_barcode; the format must hold at least one cell.
        /// </summary>
        public bool Checing()
        {
            // A new Barcode is used when FillData gave none.
            Barcode barcode = m_barcode ?? new Barcode();
            if (ctlBaseNewEditChild1.GetValue(barcode) == null)
            {
                return false;
            }
            NewTextBox txtFormat = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeFormat") as NewTextBox;
            // Example: "$D(ArtNo)" passes; an empty or cell-less format fails with a tip on the
            // format field.
            if (barcode.BarcodeFormat == null || !barcode.BarcodeFormat.Contains("$D"))
            {
                if (txtFormat != null)
                {
                    ErrorNote.ShowTip(txtFormat, LanguageTranslate.GetText("ui_barcode_advanced_cell"));
                    txtFormat.Focus();
                }
                return false;
            }
            // The record is saved as advanced with parity "None", whatever the fields held.
            barcode.IsAdvancedMode = 1;
            barcode.Parity = new BarcodeParity() { Id = "None" };
            m_barcode = barcode;
            return true;
        }

        private void cbeCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cellCtl != null)
            {
                pnlCell.Controls.Remove(m_cellCtl);
                m_cellCtl.Dispose();
            }
            // Created through its parameterless constructor, so every type in Cells needs one and
            // must be a Control.
            m_cellCtl = (Control)Activator.CreateInstance(Cells[cbeCell.SelectedIndex].Value);
            m_cellCtl.Dock = DockStyle.Fill;
            pnlCell.Controls.Add(m_cellCtl);
            m_cellCtl.BringToFront();
        }

        /// <summary>
        /// Appends the chosen cell with its options; a panel whose options fail its check adds
        /// nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            IBarcodeCtl cell = m_cellCtl as IBarcodeCtl;
            NewTextBox txtFormat = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeFormat") as NewTextBox;
            if (cell == null || txtFormat == null)
            {
                return;
            }
            // The type name without its first three letters: ctlDateOrTime gives "$D(DateOrTime)".
            // The value is read back through BarcodeValue, so the panel decides the final text.
            cell.BarcodeValue = "$D(" + m_cellCtl.GetType().Name.Substring(3) + ")";
            string value = cell.BarcodeValue;
            if (!string.IsNullOrEmpty(value))
            {
                // Appended to the end of the format text, not at the cursor.
                txtFormat.Text = txtFormat.Text + value;
            }
        }
    }
}
