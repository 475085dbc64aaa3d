/*
 * Holds the quantity tiers of one unit price and lets the user edit them in a modal grid dialog.
 * LoadData stores a new list of cloned tiers and the price index. simpleButton1 opens a grid
 * filled from that list. On OK, the rows go through ParseRows; only a list that parses in full
 * replaces m_prices and refreshes the label. GetValue and the label text are what other code reads
 * back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The stagger (quantity tier) prices of one unit price of a PLU: from a quantity on, a new
    /// unit price. simpleButton1 opens the list of tiers; the edit panel reads GetValue and
    /// priceIndex (0 for price A ... 5 for F).
    /// </summary>
    public class ctlStaggerPriceMain : XtraUserControl, ICommonCtl
    {
        /// <summary>
        /// Written into UnitPriceIndex of every tier that ParseRows builds when the dialog is
        /// confirmed; LoadData overwrites it.
        /// </summary>
        public short priceIndex = 0;
        public SimpleButton simpleButton1;
        private LabelControl lblCount;
        /// <summary>
        /// Never null: LoadData swaps a null input for an empty list, and the dialog assigns only a
        /// list that ParseRows returned in full.
        /// </summary>
        private List<PluStaggerPrice> m_prices = new List<PluStaggerPrice>();
        /// <summary>
        /// Read only when the dialog opens, so a change takes effect on the next click.
        /// </summary>
        private bool m_isReadOnly;

        public ctlStaggerPriceMain()
        {
            InitializeComponent();
            simpleButton1.Text = CommonText.GetCommonText(TextType.Edit);
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            ShowCount();
        }

        public void LoadData(List<PluStaggerPrice> prices, short index)
        {
            priceIndex = index;
            // The caller's list is not kept: each tier goes through Clone into a new list, so
            // later replacing m_prices leaves the caller's list unchanged.
            m_prices = prices == null ? new List<PluStaggerPrice>() : prices.Select(p => (PluStaggerPrice)p.Clone()).ToList();
            ShowCount();
        }

        public List<PluStaggerPrice> GetValue()
        {
            // Returns the held list itself, not a copy; after a confirmed dialog this is the newly
            // parsed list, sorted by condition.
            return m_prices;
        }

        private void ShowCount()
        {
            // Each tier appears as condition:price in the current culture, joined by "; ". For
            // example, tiers 10→1.5 and 20→1.2 show "10:1.5; 20:1.2", and an empty list gives
            // empty text.
            lblCount.Text = string.Join("; ", m_prices.Select(p => p.Condition.ToString(CultureInfo.CurrentCulture) + ":" + p.NewUnitPrice.ToString(CultureInfo.CurrentCulture)).ToArray());
        }

        /// <summary>
        /// Tiers from rows of "quantity, price"; null with the wrong row's index when one does not
        /// hold two numbers. Empty rows are skipped.
        /// </summary>
        public static List<PluStaggerPrice> ParseRows(List<KeyValuePair<string, string>> rows, short index, out int errorRow)
        {
            List<PluStaggerPrice> prices = new List<PluStaggerPrice>();
            errorRow = -1;
            for (int i = 0; i < rows.Count; i++)
            {
                // A row is skipped only when both cells are empty; a row with just one empty cell
                // fails the parse below.
                if (string.IsNullOrEmpty(rows[i].Key) && string.IsNullOrEmpty(rows[i].Value))
                    continue;
                decimal condition, price;
                // Both cells parse in the current culture. The condition must be above zero and
                // the price zero or more, so "0","2" and "5","-1" are both rejected.
                if (!decimal.TryParse(rows[i].Key, out condition) || !decimal.TryParse(rows[i].Value, out price) || condition <= 0 || price < 0)
                {
                    // The index counts skipped empty rows too, so it stays equal to the row's
                    // position in the input.
                    errorRow = i;
                    return null;
                }
                prices.Add(new PluStaggerPrice() { UnitPriceIndex = index, Condition = condition, NewUnitPrice = price });
            }
            // Sorted ascending by condition, and duplicate conditions are kept. For example,
            // ("10","1.5"), ("",""), ("5","2") gives [5→2, 10→1.5].
            return prices.OrderBy(p => p.Condition).ToList();
        }

        void simpleButton1_Click(object sender, EventArgs e)
        {
            // Read-only blocks edits and the new-row line, but OK still reparses the rows and
            // replaces the list.
            DataGridView grid = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = !m_isReadOnly, ReadOnly = m_isReadOnly };
            grid.Columns.Add("Condition", LanguageTranslate.GetText("ui_fields_stagger_condition"));
            grid.Columns.Add("NewUnitPrice", LanguageTranslate.GetText("ui_fields_stagger_price"));
            foreach (PluStaggerPrice p in m_prices)
            {
                grid.Rows.Add(p.Condition.ToString(CultureInfo.CurrentCulture), p.NewUnitPrice.ToString(CultureInfo.CurrentCulture));
            }
            MyButton btnOK = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok), Dock = DockStyle.Bottom, Height = 30 };
            Panel panel = new Panel() { Size = new Size(360, 260) };
            panel.Controls.Add(grid);
            panel.Controls.Add(btnOK);
            XtraForm form = CommonMethods.CreateForm(panel, LanguageTranslate.GetText("ui_fields_stagger_price"));
            form.Size = new Size(380, 320);
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            btnOK.Click += delegate
            {
                List<KeyValuePair<string, string>> rows = new List<KeyValuePair<string, string>>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // The placeholder new row is always last, so leaving it out keeps list indexes
                    // equal to grid row indexes; the error focus below depends on that.
                    if (!row.IsNewRow)
                        rows.Add(new KeyValuePair<string, string>(Convert.ToString(row.Cells[0].Value), Convert.ToString(row.Cells[1].Value)));
                }
                int errorRow;
                List<PluStaggerPrice> prices = ParseRows(rows, priceIndex, out errorRow);
                if (prices == null)
                {
                    // Moves the cursor to the first bad row. The early return keeps the form open
                    // with the entered cells intact.
                    grid.CurrentCell = grid.Rows[errorRow].Cells[0];
                    XtraMessageBox.Show(LanguageTranslate.GetText("ui_common_must"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                m_prices = prices;
                // Setting DialogResult closes the modal form; m_prices was replaced just before.
                form.DialogResult = DialogResult.OK;
            };
            // Closing the form any other way leaves m_prices and the label as they were.
            if (form.ShowDialog() == DialogResult.OK)
            {
                ShowCount();
            }
            form.Dispose();
        }

        public void CheckMust(bool isMust)
        {
        }

        public void SetValue(object obj)
        {
        }

        public void SetDefaultValue()
        {
        }

        public bool GetValue(ref object obj)
        {
            return true;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            m_isReadOnly = isReadOnly;
        }

        public int GetCtlHeight()
        {
            return 28;
        }

        public void SetFocus()
        {
            simpleButton1.Focus();
        }

        public bool GetSingleValue(string fieldName, ref object value)
        {
            // Hands out the label's summary text, not the tier list.
            value = lblCount.Text;
            return true;
        }

        public bool GetTextValue(ref string value)
        {
            value = lblCount.Text;
            return true;
        }

        public void SetSingleValue(object obj)
        {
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
            this.simpleButton1 = new SimpleButton();
            this.lblCount = new LabelControl();
            this.SuspendLayout();
            this.simpleButton1.Dock = DockStyle.Right;
            this.simpleButton1.Width = 70;
            this.simpleButton1.Name = "simpleButton1";
            this.lblCount.Dock = DockStyle.Fill;
            this.lblCount.Name = "lblCount";
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.simpleButton1);
            this.Name = "ctlStaggerPriceMain";
            this.Size = new Size(250, 26);
            this.ResumeLayout(false);
        }
    }
}
