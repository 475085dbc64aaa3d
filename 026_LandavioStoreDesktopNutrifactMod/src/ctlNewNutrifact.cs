/*
 * Builds its layout in code: a base field editor on top, a one-column grid of serving lines, and a
 * grid of nutrient lines whose first column is a drop-down of enabled nutrition item names.
 * FillData must be called before the control loads for it to act as an edit of an existing record;
 * otherwise Load starts it as new. On OK the base editor fills the record and ReadLines replaces
 * its two line lists. The record is then saved by ctlNutrifactView1 or by MyModule, and the saved
 * record becomes the one GetValue returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.NutrifactModule
{
    /// <summary>
    /// Editor of one nutrition-facts label: its fields (from the module's DataFields), the serving
    /// lines and the nutrient lines (a nutrient item and its values A to D). OK saves it, through
    /// the view when one is set (new) or through the module (edit), and closes with OK.
    /// </summary>
    public class ctlNewNutrifact : XtraUserControl
    {
        /// <summary>
        /// When this is set, saving goes through this view. When it is null, saving goes through
        /// MyModule, and the modifier and time are stamped first.
        /// </summary>
        public ctlNutrifactView ctlNutrifactView1;

        /// <summary>
        /// The record being edited. It is null until FillData sets it and is replaced by the saved
        /// record after a successful OK.
        /// </summary>
        private NutritionInformation m_data;
        private ctlBaseNewEditChild ctlBaseNewEditChild1 = new ctlBaseNewEditChild(0);
        private DataGridView gridServing = new DataGridView();
        private DataGridView gridNutrient = new DataGridView();

        public ctlNewNutrifact()
        {
            gridServing.Columns.Add("LineValue", LanguageTranslate.GetText("ui_fields_nutrition_serving_line"));
            DataGridViewComboBoxColumn colName = new DataGridViewComboBoxColumn() { Name = "NutrientName", HeaderText = LanguageTranslate.GetText("ui_fields_nutrition_nutrient") };
            string errorText;
            // Nutrient names are loaded once, here. A null module or a failed load leaves the
            // drop-down empty.
            List<NutritionItem> items = MyModule.Instance == null ? null : MyModule.Instance.LoadAllNutritionItem(out errorText);
            if (items != null)
            {
                colName.Items.AddRange(items.Where(p => p.IsEnabled == 1).Select(p => (object)p.ItemName).ToArray());
            }
            gridNutrient.Columns.Add(colName);
            foreach (string col in new[] { "A", "B", "C", "D" })
            {
                gridNutrient.Columns.Add("NutrientValue" + col, col);
            }
            foreach (DataGridView grid in new[] { gridServing, gridNutrient })
            {
                grid.Dock = DockStyle.Fill;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            MyButton btnOK = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok), Dock = DockStyle.Right, Width = 90 };
            MyButton btnCancel = new MyButton() { Text = CommonText.GetCommonText(TextType.Cancel), Dock = DockStyle.Right, Width = 90 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += delegate { FindForm().Close(); };
            Panel pnlButtons = new Panel() { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(3) };
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);

            TableLayoutPanel layout = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 3 };
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            ctlBaseNewEditChild1.Dock = DockStyle.Fill;
            layout.Controls.Add(ctlBaseNewEditChild1, 0, 0);
            layout.Controls.Add(gridServing, 0, 1);
            layout.Controls.Add(gridNutrient, 0, 2);
            Controls.Add(layout);
            Controls.Add(pnlButtons);
            Load += delegate { Init(m_data == null); };
        }

        private void Init(bool isNew)
        {
            // Fields are fetched on every load. A null field list still initialises the editor but
            // skips filling it with the record's values.
            List<DataFields> lstDataFields = CommonControl.MyModule.Instance.LoadDataFieldsByModule(DataTypeEnum.NUTRITION_INFORMATION);
            ctlBaseNewEditChild1.Init(lstDataFields, m_data ?? new NutritionInformation(), isNew);
            if (m_data != null && lstDataFields != null)
            {
                ctlBaseNewEditChild1.FillData(m_data);
            }
        }

        public void FillData(NutritionInformation data)
        {
            m_data = data;
            // Clearing first lets FillData be called again without duplicating rows.
            gridServing.Rows.Clear();
            gridNutrient.Rows.Clear();
            // Lines are shown sorted by LineNumber and NutrientIndex, so the grid order matches
            // the numbering ReadLines writes back.
            foreach (NutritionServingLine line in data.NutritionServingLines.OrderBy(p => p.LineNumber))
            {
                gridServing.Rows.Add(line.LineValue);
            }
            foreach (NutritionNutrientLine line in data.NutritionNutrientLines.OrderBy(p => p.NutrientIndex))
            {
                DataGridViewComboBoxColumn colName = (DataGridViewComboBoxColumn)gridNutrient.Columns[0];
                // A combo box column only accepts values found in its Items. A stored name that is
                // now disabled or missing is therefore added so the row can still be shown.
                if (line.NutrientName != null && !colName.Items.Contains(line.NutrientName))
                {
                    colName.Items.Add(line.NutrientName);
                }
                gridNutrient.Rows.Add(line.NutrientName, line.NutrientValueA, line.NutrientValueB, line.NutrientValueC, line.NutrientValueD);
            }
        }

        public NutritionInformation GetValue()
        {
            return m_data;
        }

        /// <summary>
        /// Reads the lines into data, numbered from 1 in their order. Blank rows are skipped; a
        /// nutrient row with values and no nutrient is an error, and then false is returned.
        /// </summary>
        public bool ReadLines(NutritionInformation data)
        {
            List<NutritionServingLine> servings = new List<NutritionServingLine>();
            foreach (DataGridViewRow row in gridServing.Rows)
            {
                string value = Convert.ToString(row.Cells[0].Value);
                if (!row.IsNewRow && !string.IsNullOrEmpty(value))
                {
                    servings.Add(new NutritionServingLine() { LineNumber = servings.Count + 1, LineValue = value, NutritionInformation = data });
                }
            }
            List<NutritionNutrientLine> nutrients = new List<NutritionNutrientLine>();
            foreach (DataGridViewRow row in gridNutrient.Rows)
            {
                // Every cell becomes trimmed text, with a null value giving "". cells[0] is the
                // name and cells[1] to cells[4] are A to D.
                string[] cells = row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()).ToArray();
                if (row.IsNewRow || cells.All(string.IsNullOrEmpty))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(cells[0]))
                {
                    row.ErrorText = LanguageTranslate.GetText("ui_common_must");
                    // Reading stops at the first such row, which is marked with the must-fill
                    // text, before data's line lists are touched. Rows read before it have already
                    // had their error text cleared.
                    return false;
                }
                row.ErrorText = "";
                nutrients.Add(new NutritionNutrientLine()
                {
                    NutrientIndex = nutrients.Count + 1,
                    NutrientName = cells[0],
                    NutrientValueA = cells[1],
                    NutrientValueB = cells[2],
                    NutrientValueC = cells[3],
                    NutrientValueD = cells[4],
                    NutritionInformation = data
                });
            }
            // Both lists are replaced whole, so lines removed from the grids also disappear from
            // the record.
            data.NutritionServingLines = servings;
            data.NutritionNutrientLines = nutrients;
            return true;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // The base editor writes its fields into the current record, or into a new one for a
            // new label. A null result ends the click without saving.
            NutritionInformation data = ctlBaseNewEditChild1.GetValue(m_data ?? new NutritionInformation()) as NutritionInformation;
            if (data == null || !ReadLines(data))
            {
                return;
            }
            string errText;
            NutritionInformation saved;
            if (ctlNutrifactView1 != null)
            {
                saved = ctlNutrifactView1.InsertOrUpdate(data, out errText) as NutritionInformation;
            }
            else
            {
                data.Modifier = CurrentUser.Id;
                data.MDatetime = DateTime.Now;
                saved = MyModule.Instance.InsertOrUpdate(data, out errText);
            }
            // On failure the message from the chosen save path is shown, and the dialog stays open
            // with m_data unchanged.
            if (saved == null)
            {
                XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m_data = saved;
            // Setting DialogResult closes a modally shown form and reports success to its caller.
            FindForm().DialogResult = DialogResult.OK;
        }
    }
}
