/*
 * Shows a reference table of barcode rule placeholders, where each row pairs a translated field
 * name with its placeholder letter, allowed length and a remark. The constructor builds the
 * designer layout, swaps in translated captions, wires the quit button (which the designer leaves
 * hidden), styles the tree list and then adds the rows. All visible text comes from
 * LanguageTranslate.GetText keys, so the table follows the current UI language.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Drawing;

namespace Landavio.Store.Desktop.BarcodeModule
{
    /// <summary>
    /// 条码帮助
    /// </summary>
    public partial class ctlBaseBarcodeHelp : XtraUserControl
    {
        public ctlBaseBarcodeHelp()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the fixed captions the
            // designer sets there.
            SetLanguage();
            this.btnCancel.Click += btnCancel_Click;
            this.newTreeList1.SetFullRowSelect(true);
            this.newTreeList1.CanAutoWidth = true;
            this.newTreeList1.SetSortEnable(false);
            // Plain rows get a light gray of 0xE5 per channel, lighter than the 105-gray the
            // designer gives focused and selected rows.
            this.newTreeList1.Appearance.Row.BackColor = Color.FromArgb(0xE5, 0xE5, 0xE5);
            FillList();
        }

        private void FillList()
        {
            // Batches the sixteen appends so the list redraws once; it is paired with EndUpdate at
            // the end.
            newTreeList1.BeginUpdate();
            // Values follow column order: content, placeholder, length, remark. A "4~8" length is
            // a range, and parent -1 appends at root level, so the list stays flat.
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_cell_transaction_item_id"), "P", "4~8", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_qr_item_no"), "A", "4~13", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_cell_transaction_item_group_id"), "W", "2~4", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_dept_no"), "F", "2~4", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_scale_no"), "G", "2~5", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_vendor_no"), "O", "2~4", "" }, -1, null);
            // The count of repeated letters picks the format, so DDDDDD (six characters) encodes
            // YYMMDD.
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_barcode_help_current_date"), "D", "2,4,6", "DD:YY  DDDD:YYMM  DDDDDD:YYMMDD" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_barcode_help_current_time"), "J", "2,4,6", "JJ:HH  JJJJ:HHMM  JJJJJJ:HHMMSS" }, -1, null);
            // Q also appears in a later row with another length range, and the two remarks tell
            // ticket use from label use.
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_report_transaction_amount"), "Q", "2~4", LanguageTranslate.GetText("ui_report_help_ticket_only") }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_cell_transaction_base_price"), "I", "4~8", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_cell_transaction_unit_price"), "M", "4~8", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_cell_transaction_total_price"), "B", "4~7", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_barcode_help_net_count"), "Q", "4~6", LanguageTranslate.GetText("ui_report_help_label_only") }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_enum_barcode_cell_registration_sno"), "N", "2~8", "" }, -1, null);
            // Both check-digit rows share the letter C and a fixed length of 1.
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_barcode_help_check_digit"), "C", "1", "" }, -1, null);
            newTreeList1.AppendNode(new object[] { LanguageTranslate.GetText("ui_barcode_help_parameter_check_digit"), "C", "1", "" }, -1, null);
            newTreeList1.EndUpdate();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the whole form that hosts this control, not just the control.
            this.FindForm().Close();
        }

        /// <summary>
        /// Replaces the designer's Chinese captions with text for the current language.
        /// </summary>
        private void SetLanguage()
        {
            this.treeListColumn1.Caption = LanguageTranslate.GetText("ui_promotion_content");
            this.treeListColumn2.Caption = LanguageTranslate.GetText("ui_barcode_help_placeholder");
            this.treeListColumn3.Caption = LanguageTranslate.GetText("ui_barcode_help_length_range");
            this.treeListColumn4.Caption = LanguageTranslate.GetText("ui_common_remark");
            this.btnCancel.Text = LanguageTranslate.GetText("ui_common_quit");
            this.labelControl1.Text = LanguageTranslate.GetText("ui_barcode_help_note");
        }
    }
}
