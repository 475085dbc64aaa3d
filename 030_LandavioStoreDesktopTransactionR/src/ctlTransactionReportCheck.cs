/*
 * Shows the breaks found in the transaction log for the given filter, one row per break. Each row
 * gives the scale and the ticket number and trade time at both sides of the break. The data is
 * fetched once, in the constructor, so the list reflects the moment the control was created. A
 * button opens the mismatch report in a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// 交易流水检查: lists, per scale, each break in the ticket numbers of the transaction log in the
    /// trade time range, and opens the check of the log against the POS.
    /// </summary>
    public class ctlTransactionReportCheck : XtraUserControl
    {
        /// <summary>
        /// The Fill list is added before the Top label and the Bottom button. WinForms lays out
        /// later-added docked controls first, so the edges are placed and the list takes the
        /// remaining space.
        /// </summary>
        private NewTreeList newTreeList1 = new NewTreeList() { Dock = DockStyle.Fill };
        private LabelControl lblResult = new LabelControl() { Dock = DockStyle.Top };
        private SimpleButton btnMismatch = new SimpleButton() { Dock = DockStyle.Bottom };

        public ctlTransactionReportCheck(DataFieldDto dto)
        {
            this.Controls.Add(newTreeList1);
            this.Controls.Add(lblResult);
            this.Controls.Add(btnMismatch);
            newTreeList1.OptionsView.ShowCheckBoxes = false;
            newTreeList1.OptionsBehavior.Editable = false;
            // The begin and end columns reuse the same caption keys, so only the column order
            // tells the two sides apart.
            newTreeList1.Columns.AddRange(new TreeListColumn[] {
                NewColumn("ScaleNo", "ui_fields_scale_no", 0),
                NewColumn("BeginTicketNo", "ui_report_ticket_no", 1),
                NewColumn("BeginTradeTime", "ui_report_trade_time", 2),
                NewColumn("EndTicketNo", "ui_report_ticket_no", 3),
                NewColumn("EndTradeTime", "ui_report_trade_time", 4) });
            btnMismatch.Text = LanguageTranslate.GetText("ui_report_mismatch_report_pos_log");
            btnMismatch.Click += new EventHandler(btnMismatch_Click);

            List<TransactionLogCheckDto> lst = MyModule.Instance.GetAllTransactionLogCheckDto(dto);
            newTreeList1.DataSource = lst;
            // The label shows only when there are no breaks, whether the list is null or empty.
            // Its text is set in every case.
            lblResult.Visible = lst == null || lst.Count <= 0;
            lblResult.Text = LanguageTranslate.GetText("message_error_report_null_break_point");
        }

        private TreeListColumn NewColumn(string fieldName, string caption, int index)
        {
            // Caption is a translation key, looked up here; every column is visible at a fixed
            // width of 100.
            return new TreeListColumn() { FieldName = fieldName, Caption = LanguageTranslate.GetText(caption), Visible = true, VisibleIndex = index, Width = 100 };
        }

        void btnMismatch_Click(object sender, EventArgs e)
        {
            // A new report control and form are created on each click. The form is disposed once
            // ShowDialog returns.
            ctlMismatchReport ctl = new ctlMismatchReport();
            Form frm = CommonMethods.CreateForm(ctl, btnMismatch.Text);
            frm.Size = new System.Drawing.Size(1100, 750);
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
