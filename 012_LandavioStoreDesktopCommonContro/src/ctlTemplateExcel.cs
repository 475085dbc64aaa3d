/*
 * Previews one sheet of a spreadsheet file and lets the user choose the sheet number, the first
 * data row and an optional title row. Init reads the sheet count and calls txtIndex_TextChanged,
 * which loads the chosen sheet into m_dataTable with ExcelOperator.ExcelToDS and then calls the
 * private FillData to show up to 20 rows plus a summary line in the tree list. Editing the sheet
 * box reloads through Init. Editing the start or title box only stores a row number and repaints,
 * so the custom draw handler can colour those rows. GetDataTable, GetValue, GetTitleValue,
 * Checking and GetMTFileSetting all read m_dataTable or the three boxes, so they return null or
 * fail their checks until Init has loaded data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlTemplateExcel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The whole loaded sheet, kept as read; the tree list shows at most the first 20 rows of
        /// it.
        /// </summary>
        private DataTable m_dataTable;
        private string m_filePath = "";
        private string m_dataType = "";
        /// <summary>
        /// Upper bound for the sheet number, set by Init from the file.
        /// </summary>
        private int totSheetCount;
        /// <summary>
        /// 1-based data start row to draw in blue; -1 means no row is marked.
        /// </summary>
        private int curIndex = -1;
        /// <summary>
        /// 1-based title row to draw in orange; -1 means no row is marked.
        /// </summary>
        private int curTitleIndex = -1;
        private int showCount = 20;
        public ctlTemplateExcel()
        {
            InitializeComponent();
            // The sheet box is limited to whole numbers from 1 to 999 here; Init later limits its
            // length to the digit count of the real sheet count.
            txtSheetIndex.SetNumberText(1, 999, 0);
            txtSheetIndex.Text = "1";
            SetLanguage();
            // The handlers are attached only after the sheet text is set to "1", so that
            // assignment does not run Init while the file path is still empty.
            InitEvent();
            this.newTreeList1.SetFullRowSelect(true);
            this.newTreeList1.SetRowHeight(17);
            treeListColumn1.Width = 40;
            treeListColumn2.Width = 670;
        }

        public DataTable GetDataTable()
        {
            if (m_dataTable == null || m_dataTable.Rows == null || m_dataTable.Rows.Count <= 0)
            {
                return null;
            }
            // Rows are kept when i > startfrom - 2, that is from the 1-based row startfrom to the
            // end; with startfrom 3 this gives 0-based rows 2, 3 and so on. An empty or
            // non-numeric box gives 0, so every row is returned.
            int startfrom = GetStartForm();
            DataTable returnData = new DataTable();
            for (int i = 0; i < m_dataTable.Columns.Count; i++)
            {
                // Columns are named by their position, "0", "1" and so on, and every cell is
                // copied as a string.
                returnData.Columns.Add(new DataColumn(i.ToString()));
            }
            for (int i = 0; i < m_dataTable.Rows.Count; i++)
            {
                if (i > startfrom - 2)
                {
                    List<string> strings = new List<string>();
                    for (int j = 0; j < m_dataTable.Columns.Count; j++)
                    {
                        strings.Add(m_dataTable.Rows[i][j].ToString());
                    }
                    returnData.Rows.Add(strings.ToArray());
                }

            }
            return returnData;
        }

        public List<string> GetValue()
        {
            if (m_dataTable == null || m_dataTable.Rows == null || m_dataTable.Rows.Count <= 0)
            {
                return null;
            }
            List<string> retutnValue = new List<string>();
            // Reads the single row at the start index with no range check, so the caller needs a
            // start row from 1 to Rows.Count, as Checking verifies.
            int startfrom = GetStartForm();
            for (int j = 0; j < m_dataTable.Columns.Count; j++)
            {
                retutnValue.Add(m_dataTable.Rows[startfrom - 1][j].ToString());
            }
            return retutnValue;
        }

        public List<string> GetTitleValue()
        {
            if (m_dataTable == null || m_dataTable.Rows == null || m_dataTable.Rows.Count <= 0)
            {
                return null;
            }
            List<string> retutnValue = new List<string>();
            int startfrom = GetTitleIndex();
            // An empty or non-numeric title box gives 0 here, so an unset title row returns null
            // rather than a list.
            if (startfrom <= 0 || startfrom > m_dataTable.Rows.Count)
            {
                return null;
            }
            for (int j = 0; j < m_dataTable.Columns.Count; j++)
            {
                retutnValue.Add(m_dataTable.Rows[startfrom - 1][j].ToString());
            }
            return retutnValue;
        }

        private void InitEvent()
        {
            txtTxtStartIndex.TextChanged += new EventHandler(txtTxtStartIndex_TextChanged);
            txtTitleIndex.TextChanged += new EventHandler(txtTitleIndex_TextChanged);
            txtSheetIndex.TextChanged += new EventHandler(txtSheetIndex_TextChanged);
            newTreeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(newTreeList1_CustomDrawNodeCell);
        }

        void txtTitleIndex_TextChanged(object sender, EventArgs e)
        {
            curTitleIndex = -1;
            int.TryParse(txtTitleIndex.Text, out curTitleIndex);
            this.newTreeList1.Refresh();
        }

        private void newTreeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {

            // The node Id is taken as the 0-based position of the row in append order, so Id + 1
            // matches the 1-based row numbers typed by the user. The Nodes.Count - 1 bound keeps
            // the mark on shown data rows only: with 20 rows plus the summary node there are 21
            // nodes, so a start row of 21 leaves the summary green. If the start row and title row
            // are equal, blue wins.
            if (e.Node.Id + 1 == curIndex && curIndex <= this.newTreeList1.Nodes.Count - 1)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
            }
            else if (e.Node.Id + 1 == curTitleIndex && curTitleIndex <= this.newTreeList1.Nodes.Count - 1)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Orange;
            }
            else if (e.Node.Id + 1 == this.newTreeList1.Nodes.Count)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
            e.Appearance.BackColor = System.Drawing.Color.White;
        }

        public void Init(string filePath, string dataType)
        {
            this.newTreeList1.Nodes.Clear();
            totSheetCount = ExcelOperator.GetSheetCount(filePath);
            // The sheet box accepts only as many digits as the sheet count has; for 12 sheets that
            // is 2.
            txtSheetIndex.Properties.MaxLength = totSheetCount.ToString().Length;
            m_filePath = filePath;
          
            m_dataType = dataType;
            this.groupControl1.Text = m_filePath;
            // Called directly to load the sheet, because the sheet box text may not change here
            // and would then raise no event.
            txtIndex_TextChanged(null, null);
        }

        /// <summary>
        /// Copies saved settings into the three boxes. Setting the sheet box text runs
        /// txtSheetIndex_TextChanged, which reloads the file through Init.
        /// </summary>
        public void FillData(Configuration config)
        {
            if (config == null || config.MTTemplateConfiguration == null || config.MTTemplateConfiguration.MTFileSetting == null)
            {
                return;
            }
            txtTxtStartIndex.Text = config.MTTemplateConfiguration.MTFileSetting.ExcelDataStart.ToString();
            // A title line of 0 or less is not written, so the title box keeps its current text.
            if (config.MTTemplateConfiguration.MTFileSetting.TitleLine > 0)
            {
                txtTitleIndex.Text = config.MTTemplateConfiguration.MTFileSetting.TitleLine.ToString();
            }
            txtSheetIndex.Text = config.MTTemplateConfiguration.MTFileSetting.SheetIndex.ToString();
        }

        private void FillData()
        {
            showCount = 20;
            newTreeList1.Nodes.Clear();
            // The early return happens before BeginUpdate, so no update is left open when there is
            // no data.
            if (m_dataTable == null || m_dataTable.Rows == null || m_dataTable.Rows.Count <= 0)
            {
                return;
            }
            newTreeList1.BeginUpdate();
            string strValue = "";
            if (m_dataTable.Rows.Count < 20)
            {
                showCount = m_dataTable.Rows.Count;
            }
            for (int i = 0; i < showCount; i++)
            {
                strValue = "";
                for (int j = 0; j < m_dataTable.Columns.Count; j++)
                {
                    // Each cell is followed by two spaces, so a row is shown as one line of text
                    // in the second column.
                    strValue += m_dataTable.Rows[i][j].ToString() + "  ";
                }
                newTreeList1.AppendNode(new object[] { i + 1, strValue }, null);
            }
            newTreeList1.AppendNode(new object[] { "", 
                LanguageTranslate.GetText("ui_common_total_count")
                +m_dataTable.Rows.Count
                +"       "+LanguageTranslate.GetText("ui_import_template_display_line")
                +newTreeList1.Nodes.Count
            }, null);

            newTreeList1.EndUpdate();
        }

        void txtSheetIndex_TextChanged(object sender, EventArgs e)
        {
            Init( m_filePath,  m_dataType);
        }


        void txtTxtStartIndex_TextChanged(object sender, EventArgs e)
        {
            curIndex = -1;
            // TryParse sets curIndex to 0 on failure, which matches no node because Id + 1 is at
            // least 1, so no row is marked.
            int.TryParse(txtTxtStartIndex.Text, out curIndex);
            this.newTreeList1.Refresh();
        }

        private void SetLanguage()
        {
            // Replaces the label texts set in the designer with translated ones.
            lblTxtStartIndex.Text =LanguageTranslate.GetText("ui_import_template_data_start_line");
            lblIndex.Text = LanguageTranslate.GetText("ui_import_template_sheet_number");
            lblTitleIndex.Text = LanguageTranslate.GetText("ui_import_template_title_line");
        }

        public bool Checking()
        {
            // Holds the first box that failed a check; later checks still run so each invalid box
            // shows its tip, and only this first one gets focus.
            Control control = null;
            if (m_dataTable == null || m_dataTable.Rows.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    LanguageTranslate.GetText("ui_enum_task_resultdetail_no_data"),
                    CommonText.GetCommonText(TextType.Warning),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (string.IsNullOrEmpty(txtTxtStartIndex.Text))
            {
                if (control == null)
                {
                    control = this.txtTxtStartIndex;
                }
                ErrorNote.ShowTip(this.txtTxtStartIndex, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                int start = GetStartForm();
                if (start <= 0 || start > m_dataTable.Rows.Count)
                {
                    if (control == null)
                    {
                        control = this.txtTxtStartIndex;
                    }
                    // The tip shows the valid range; for a 50-row sheet it reads the area text
                    // followed by "1~50".
                    ErrorNote.ShowTip(this.txtTxtStartIndex, LanguageTranslate.GetText("ui_common_area") + 1 + "~" + m_dataTable.Rows.Count);
                }
                else
                {
                    ErrorNote.ShowTip(this.txtTxtStartIndex, "");
                }
            }
            // The title row is optional and is checked only when the box has text.
            if (!string.IsNullOrEmpty(txtTitleIndex.Text))
            {
                int start = 0;
                int.TryParse(txtTitleIndex.Text, out start);
                if (start < 1 || start > m_dataTable.Rows.Count)
                {
                    if (control == null)
                    {
                        control = this.txtTitleIndex;
                    }
                    ErrorNote.ShowTip(this.txtTitleIndex, LanguageTranslate.GetText("ui_common_area") + 1 + "~" + m_dataTable.Rows.Count);
                }
            }

            if (string.IsNullOrEmpty(txtSheetIndex.Text))
            {
                if (control == null)
                {
                    control = this.txtSheetIndex;
                }
                ErrorNote.ShowTip(this.txtSheetIndex, LanguageTranslate.GetText("ui_common_must"));
            }
            else
            {
                int sheetIndex = GetSheetIndex();
                if (sheetIndex <= 0 || sheetIndex > totSheetCount)
                {
                    if (control == null)
                    {
                        control = this.txtSheetIndex;
                    }
                    ErrorNote.ShowTip(this.txtSheetIndex, LanguageTranslate.GetText("ui_common_area") + 1 + "~" + totSheetCount);
                }
                else
                {
                    ErrorNote.ShowTip(this.txtSheetIndex, "");
                }
            }


            if (control != null)
            {
                control.Focus();
                return false;
            }
            return true;
        }

        private int GetStartForm()
        {
            int startfrom = 0;
           
            // TryParse leaves 0 when the text is empty or not a number, so callers treat 0 as no
            // value; the two methods below work the same way.
            int.TryParse(txtTxtStartIndex.Text, out startfrom);
            return startfrom;         
        }
        private int GetTitleIndex()
        {
            int startfrom = 0;

            int.TryParse(txtTitleIndex.Text, out startfrom);
            return startfrom;
        }

        private int GetSheetIndex()
        {
            int sheetIndex = 0;

            int.TryParse(txtSheetIndex.Text, out sheetIndex);
            return sheetIndex;
        }

        private void txtIndex_TextChanged(object sender, EventArgs e)
        {
            // Each failing check shows a tip, focuses the sheet box and returns before any load,
            // so m_dataTable keeps its old value while the tree list stays as Init cleared it.
            if (string.IsNullOrEmpty(txtSheetIndex.Text))
            {
                ErrorNote.ShowTip(this.txtSheetIndex, LanguageTranslate.GetText("ui_common_must"));
                txtSheetIndex.Focus();
                return;
            }
            int sheetIndex = GetSheetIndex();
            if (sheetIndex <= 0 || sheetIndex > totSheetCount)
            {
                ErrorNote.ShowTip(this.txtSheetIndex, LanguageTranslate.GetText("ui_common_area") + 1 + "~" + totSheetCount);
                txtSheetIndex.Focus();
                return;
            }
            ErrorNote.ShowTip(this.txtSheetIndex, "");
            int sheets = 1;
            int.TryParse(txtSheetIndex.Text, out sheets);
            if (sheets <= 0)
            {
                m_dataTable = null;
                this.newTreeList1.Nodes.Clear();
                return;
            }
            string errorInfo = "";
            // The typed sheet number is passed on as it is, along with the stored file path.
            m_dataTable = ExcelOperator.ExcelToDS(m_filePath, sheets, out errorInfo);
            if (m_dataTable == null || m_dataTable.Rows == null || m_dataTable.Rows.Count <= 0)
            {
                // When the sheet has no rows the tree list stays empty, because Init already
                // cleared it.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    LanguageTranslate.GetText("ui_enum_task_resultdetail_no_data"),
                    CommonText.GetCommonText(TextType.Warning),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FillData();
            // The start and title boxes are limited to 1 through the row count, and their length
            // to its digit count; 350 rows gives a limit of 3 digits.
            txtTxtStartIndex.SetNumberText(1, m_dataTable.Rows.Count, 0);
            txtTxtStartIndex.Properties.MaxLength = m_dataTable.Rows.Count.ToString().Length;

            txtTitleIndex.SetNumberText(1, m_dataTable.Rows.Count, 0);
            txtTitleIndex.Properties.MaxLength = m_dataTable.Rows.Count.ToString().Length;


        }
        public MTFileSetting GetMTFileSetting()
        {
            // Packs the current box values into a setting; an empty or non-numeric box is saved as
            // 0, and the separator flag is always false for this source.
            return new MTFileSetting() {
                ExcelDataStart = GetStartForm(),
                TitleLine=GetTitleIndex(),
                SheetIndex = GetSheetIndex(),
                UseSeperator = false,
                DataSourceFormat = EnumDataSourceFormat.Excel.ToString()
            };
        }

    }
}
