/*
 * Edits one special price. The top half holds a base field editor (ctlBaseNewEditChild), built on
 * Load from the module's DataFields and FolderNo. The bottom half holds a grid of target PLUs with
 * their special unit prices. FillData and FolderNo must be set before the control loads, because
 * Load decides from m_data whether a new record is edited. PLUs are added by number through
 * MyModule's PLU query and removed by grid selection. OK reads the fields through the base editor,
 * checks the period and the grid rows, stamps creator and modifier data, and saves with
 * MyModule.Instance.InsertOrUpdate.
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

namespace Landavio.Store.Desktop.SpecialPriceModule
{
    /// <summary>
    /// Editor of one special price: its fields (from the module's DataFields), its period and the
    /// PLUs it applies to with their special unit prices. OK saves through the module; a new record
    /// is handed to SaveDataEvent and the form closes, an edited one closes with OK.
    /// </summary>
    public class ctlNewSpecialPrice : XtraUserControl
    {
        /// <summary>
        /// Raised only after a successful save of a record that had no Id, with the record the
        /// module returned.
        /// </summary>
        public event SaveDataDelegate SaveDataEvent;

        /// <summary>
        /// Read when Load builds the base editor and stamped on new records, so it must be set
        /// before the control is shown.
        /// </summary>
        public int FolderNo { get; set; }

        /// <summary>
        /// Null while a new record is edited. FillData sets it, and a successful OK replaces it
        /// with the saved record, which GetValue returns.
        /// </summary>
        private SpecialPrice m_data;
        private List<DataFields> m_lstDataFields;
        private ctlBaseNewEditChild ctlBaseNewEditChild1;
        /// <summary>
        /// Column order is PluNo, DeptNo, PluNameTextA, UnitPrice, UnitSprice, and the rows are
        /// read back by these column names.
        /// </summary>
        private DataGridView gridTargets = new DataGridView();
        private NewTextBox txtPluNo = new NewTextBox();

        public ctlNewSpecialPrice(List<DataFields> lstDataFields)
        {
            m_lstDataFields = lstDataFields;
            gridTargets.Dock = DockStyle.Fill;
            gridTargets.AllowUserToAddRows = false;
            gridTargets.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridTargets.Columns.Add("PluNo", LanguageTranslate.GetText("ui_fields_plu_no"));
            gridTargets.Columns.Add("DeptNo", LanguageTranslate.GetText("ui_fields_dept_no"));
            gridTargets.Columns.Add("PluNameTextA", LanguageTranslate.GetText("ui_fields_plu_name"));
            gridTargets.Columns.Add("UnitPrice", LanguageTranslate.GetText("ui_fields_unit_price"));
            gridTargets.Columns.Add("UnitSprice", LanguageTranslate.GetText("ui_fields_special_price"));
            // Columns 0 to 3 become read-only, so only UnitSprice (index 4) can be typed into.
            for (int i = 0; i < 4; i++)
            {
                gridTargets.Columns[i].ReadOnly = true;
            }
            // The department column is hidden when the licence turns the Department feature off.
            List<LicFeature> lstLic = MyModule.Instance.LoadAllLicFeatures();
            // Both the new and the legacy flag must be 0. A null feature list, or no "Department"
            // entry, keeps the column shown.
            if (lstLic != null && lstLic.Any(p => p.Id == "Department" && p.IsEnabledNew == 0 && p.IsEnabledLegacy == 0))
            {
                gridTargets.Columns["DeptNo"].Visible = false;
            }

            txtPluNo.Dock = DockStyle.Fill;
            txtPluNo.SetNumberText(1, 999999, 0);
            MyButton btnAddPlu = new MyButton() { Text = LanguageTranslate.GetText("ui_common_add"), Dock = DockStyle.Right, Width = 90 };
            MyButton btnDelPlu = new MyButton() { Text = LanguageTranslate.GetText("ui_common_delete"), Dock = DockStyle.Right, Width = 90 };
            // The typed text is passed as it is; AddPlu ignores empty text and numbers already
            // listed.
            btnAddPlu.Click += delegate { AddPlu(txtPluNo.Text); };
            btnDelPlu.Click += delegate
            {
                foreach (DataGridViewRow row in gridTargets.SelectedRows)
                {
                    gridTargets.Rows.Remove(row);
                }
            };
            Panel pnlPlu = new Panel() { Dock = DockStyle.Top, Height = 28, Padding = new Padding(3) };
            // The Fill text box is added before the right-docked buttons, so the buttons take
            // their width first and the box fills what is left.
            pnlPlu.Controls.Add(txtPluNo);
            pnlPlu.Controls.Add(btnAddPlu);
            pnlPlu.Controls.Add(btnDelPlu);

            MyButton btnOK = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok), Dock = DockStyle.Right, Width = 90 };
            MyButton btnCancel = new MyButton() { Text = CommonText.GetCommonText(TextType.Cancel), Dock = DockStyle.Right, Width = 90 };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += delegate { FindForm().Close(); };
            Panel pnlButtons = new Panel() { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(3) };
            pnlButtons.Controls.Add(btnOK);
            pnlButtons.Controls.Add(btnCancel);

            Panel pnlTargets = new Panel() { Dock = DockStyle.Fill };
            // The grid (Fill) is added before the top PLU panel, so the panel keeps its 28-pixel
            // strip above the grid.
            pnlTargets.Controls.Add(gridTargets);
            pnlTargets.Controls.Add(pnlPlu);
            // Two rows of 50% each: row 0 gets the base editor on Load, row 1 the targets panel.
            TableLayoutPanel layout = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 2 };
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.Controls.Add(pnlTargets, 0, 1);
            Controls.Add(layout);
            Controls.Add(pnlButtons);
            // The editor is built here rather than in the constructor, so it sees the FolderNo and
            // m_data set after construction. With no m_data it edits a fresh SpecialPrice with
            // UseDate 1 in new mode.
            Load += delegate
            {
                ctlBaseNewEditChild1 = new ctlBaseNewEditChild(FolderNo) { Dock = DockStyle.Fill };
                layout.Controls.Add(ctlBaseNewEditChild1, 0, 0);
                ctlBaseNewEditChild1.Init(m_lstDataFields, m_data ?? new SpecialPrice() { UseDate = 1 }, m_data == null);
            };
        }

        /// <summary>
        /// Replaces all grid rows with the record's targets. data.SpecialPriceTargets must not be
        /// null, because the foreach would throw on it.
        /// </summary>
        public void FillData(SpecialPrice data)
        {
            m_data = data;
            gridTargets.Rows.Clear();
            foreach (SpecialPriceTarget target in data.SpecialPriceTargets)
            {
                gridTargets.Rows.Add(target.PluNo, target.DeptNo, target.PluNameTextA, target.UnitPrice, target.UnitSprice);
            }
        }

        /// <summary>
        /// The record passed to FillData, or the saved one after OK; null for a new record not yet
        /// saved.
        /// </summary>
        public SpecialPrice GetValue()
        {
            return m_data;
        }

        /// <summary>
        /// Adds the PLU with the given number, as the PLU list holds it; an unknown number or one
        /// already listed adds nothing.
        /// </summary>
        public void AddPlu(string pluNo)
        {
            // The duplicate check compares the cell's text with the typed text, so "12" matches a
            // row holding 12.
            if (string.IsNullOrEmpty(pluNo) || gridTargets.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["PluNo"].Value) == pluNo))
            {
                return;
            }
            // One condition: PluNo equal to the typed value.
            List<DataFieldDto> filter = new List<DataFieldDto>
            {
                new DataFieldDto() { FieldName = "PluNo", DataValue = pluNo, SearchMethod = FieldsSearchMode.Equal, FilterType = FieldsFilterInfo.CreatedSql, FieldType = 0 }
            };
            long totCount;
            string errText;
            // Only the first returned PLU is used.
            List<Plu> lstPlu = MyModule.Instance.LoadPluDatasByCondition(0, 1, filter, null, false, out totCount, out errText);
            if (lstPlu == null || lstPlu.Count <= 0)
            {
                // Shows the module's error text if there is one, otherwise a plain no-data note.
                ErrorNote.ShowTip(txtPluNo, string.IsNullOrEmpty(errText) ? LanguageTranslate.GetText("ui_common_no_data") : errText);
                return;
            }
            Plu plu = lstPlu[0];
            // Both price columns start at the PLU's UnitPriceA, so a new row passes the special
            // price check until it is edited.
            gridTargets.Rows.Add(plu.PluNo, plu.DeptNo, plu.NameTextA, plu.UnitPriceA, plu.UnitPriceA);
        }

        /// <summary>
        /// The period and the targets read into data. The start may not be after the end, for the
        /// dates and for the times; each PLU needs a special price of 0 or more.
        /// </summary>
        public bool ReadPeriodAndTargets(SpecialPrice data)
        {
            // Unparsable or empty dates count as no bound and pass. The error is shown on the end
            // field.
            if (IsAfter(data.StartDate, data.EndDate, s => { DateTime d; return DateTime.TryParse(s, out d) ? (IComparable)d : null; }))
            {
                ShowError("EndDate", LanguageTranslate.GetText("message_error_from_gt_to"));
                return false;
            }
            // Example: start "18:00" and end "09:00" parse to 18:00 > 09:00, so the end time is
            // marked.
            if (IsAfter(data.StartTime, data.EndTime, s => { TimeSpan t; return TimeSpan.TryParse(s, out t) ? (IComparable)t : null; }))
            {
                ShowError("EndTime", LanguageTranslate.GetText("message_error_from_gt_to"));
                return false;
            }
            List<SpecialPriceTarget> targets = new List<SpecialPriceTarget>();
            foreach (DataGridViewRow row in gridTargets.Rows)
            {
                decimal sprice;
                // Empty, non-numeric or negative values fail. The first failing row stops the
                // check, and the rows after it are not checked.
                if (!decimal.TryParse(Convert.ToString(row.Cells["UnitSprice"].Value), out sprice) || sprice < 0)
                {
                    row.Cells["UnitSprice"].ErrorText = LanguageTranslate.GetText("ui_common_must");
                    return false;
                }
                // Clears a mark left on this row by an earlier failed OK.
                row.Cells["UnitSprice"].ErrorText = "";
                // An empty department cell becomes null rather than 0.
                int? deptNo = row.Cells["DeptNo"].Value == null ? (int?)null : Convert.ToInt32(row.Cells["DeptNo"].Value);
                targets.Add(new SpecialPriceTarget()
                {
                    PluNo = Convert.ToInt32(row.Cells["PluNo"].Value),
                    DeptNo = deptNo,
                    PluNameTextA = Convert.ToString(row.Cells["PluNameTextA"].Value),
                    UnitPrice = Convert.ToDecimal(row.Cells["UnitPrice"].Value),
                    UnitSprice = sprice,
                    SpecialPrice = data
                });
            }
            // The target list is replaced only when every row passed; on a failure data keeps its
            // old targets.
            data.SpecialPriceTargets = targets;
            return true;
        }

        /// <summary>
        /// True only when both sides are non-empty, both parse, and start compares greater than
        /// end.
        /// </summary>
        private static bool IsAfter(string start, string end, Func<string, IComparable> parse)
        {
            IComparable from = string.IsNullOrEmpty(start) ? null : parse(start);
            IComparable to = string.IsNullOrEmpty(end) ? null : parse(end);
            return from != null && to != null && from.CompareTo(to) > 0;
        }

        /// <summary>
        /// Does nothing if the base editor is not built yet or has no control for the field.
        /// </summary>
        private void ShowError(string fieldName, string text)
        {
            Control ctl = ctlBaseNewEditChild1 == null ? null : ctlBaseNewEditChild1.FindCtrByColumnName(fieldName);
            if (ctl != null)
            {
                ErrorNote.ShowTip(ctl, text);
                ctl.Focus();
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // A null result stops the save before the period and targets are checked.
            SpecialPrice data = ctlBaseNewEditChild1.GetValue(m_data ?? new SpecialPrice()) as SpecialPrice;
            if (data == null || !ReadPeriodAndTargets(data))
            {
                return;
            }
            DateTime now = DateTime.Now;
            // A record counts as new while its Id is empty.
            bool isNew = string.IsNullOrEmpty(data.Id);
            if (isNew)
            {
                data.Creator = CurrentUser.Id;
                data.CDatetime = now;
                data.FolderNo = FolderNo;
                data.Zone = new Zone() { Id = "NA" };
                data.CLocation = 0;
                data.MLocation = 0;
            }
            data.Modifier = CurrentUser.Id;
            data.MDatetime = now;
            string errText;
            // Returns the stored record, or null with errText set.
            SpecialPrice saved = MyModule.Instance.InsertOrUpdate(data, out errText);
            if (saved == null)
            {
                if (isNew)
                {
                    // Clears the Id on a failed insert so the next OK still treats the record as
                    // new.
                    data.Id = null;
                }
                XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            m_data = saved;
            if (isNew && SaveDataEvent != null)
            {
                SaveDataEvent(saved);
            }
            // Setting DialogResult on the modal form closes it.
            FindForm().DialogResult = DialogResult.OK;
        }
    }
}
