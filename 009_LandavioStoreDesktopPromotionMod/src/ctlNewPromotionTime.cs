/*
 * Edits the date range and daily time slots of a promotion inside a dialog. The constructor
 * translates captions, sets the display format, and defaults both dates to today and the slots to
 * the whole day; FillData then loads stored values over those defaults. OK sets the form's
 * DialogResult only after Checking passes, so the caller can read GetValue once the dialog returns
 * OK; Cancel just closes the form.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PromotionModule
{
    /// <summary>
    /// Period editor of ctlNewPromotion: start and end date ("yyyy-MM-dd") and the time slots as
    /// PromotionConverter reads them, comma-separated start-end pairs such as "08:00-10:00,14:00-16:00".
    /// OK closes the dialog with DialogResult.OK once Checking passes.
    /// </summary>
    public class ctlNewPromotionTime : XtraUserControl
    {
        /// <summary>
        /// Used both for display and for the strings GetValue stores, so stored dates carry no time
        /// part.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd";
        private LabelControl lblStartDate;
        private LabelControl lblEndDate;
        private LabelControl lblTimeSlot;
        private DateEdit deStartDate;
        private DateEdit deEndDate;
        private TextEdit txtTimeSlot;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public ctlNewPromotionTime()
        {
            InitializeComponent();
            lblStartDate.Text = LanguageTranslate.GetText("ui_fields_special_price_start_date");
            lblEndDate.Text = LanguageTranslate.GetText("ui_fields_special_price_end_date");
            lblTimeSlot.Text = LanguageTranslate.GetText("ui_promotion_date_time");
            btnOK.Text = LanguageTranslate.GetText("ui_common_ok");
            btnCancel.Text = LanguageTranslate.GetText("ui_common_quit");
            deStartDate.Properties.DisplayFormat.FormatString = DateFormat;
            deEndDate.Properties.DisplayFormat.FormatString = DateFormat;
            deStartDate.EditValue = DateTime.Today;
            deEndDate.EditValue = DateTime.Today;
            txtTimeSlot.Text = "00:00-23:59";
            // Setting DialogResult closes a modal form; when the check fails, the dialog stays
            // open with its tips shown.
            btnOK.Click += (s, e) => { if (Checking()) this.FindForm().DialogResult = DialogResult.OK; };
            btnCancel.Click += (s, e) => this.FindForm().Close();
        }

        public void FillData(PromotionDatetime data)
        {
            DateTime date;
            // A date that fails to parse keeps the box's current value (today by default) instead
            // of clearing it.
            if (DateTime.TryParse(data.StartDate, out date)) deStartDate.EditValue = date;
            if (DateTime.TryParse(data.EndDate, out date)) deEndDate.EditValue = date;
            txtTimeSlot.Text = data.TimeSlot;
        }

        public PromotionDatetime GetValue()
        {
            // The casts need a DateTime in each box, which Checking ensures. Spaces are removed,
            // so "08:00 - 10:00" is stored as "08:00-10:00".
            return new PromotionDatetime
            {
                StartDate = ((DateTime)deStartDate.EditValue).ToString(DateFormat),
                EndDate = ((DateTime)deEndDate.EditValue).ToString(DateFormat),
                TimeSlot = txtTimeSlot.Text.Replace(" ", "")
            };
        }

        /// <summary>
        /// Both dates set, the end not before the start, and each slot an "HH:mm-HH:mm" pair.
        /// </summary>
        public bool Checking()
        {
            ErrorNote.ClearAllNotes();
            Control result = null;
            foreach (DateEdit edit in new[] { deStartDate, deEndDate })
            {
                // An empty box holds no DateTime, so each empty date gets its own tip.
                if (!(edit.EditValue is DateTime))
                {
                    if (result == null) result = edit;
                    ErrorNote.ShowTip(edit, LanguageTranslate.GetText("ui_common_must"));
                }
            }
            // The order check runs only when both dates are valid, since the casts would fail
            // otherwise.
            if (result == null && (DateTime)deEndDate.EditValue < (DateTime)deStartDate.EditValue)
            {
                result = deEndDate;
                ErrorNote.ShowTip(deEndDate, LanguageTranslate.GetText("ui_common_area") + " >= " + deStartDate.Text);
            }
            // Spaces are stripped as in GetValue, and each time must be two-digit from 00:00 to
            // 23:59. So "08:00-10:00,14:00-16:00" passes, while "8:00-10:00" and "24:00-01:00"
            // fail.
            if (!Regex.IsMatch(txtTimeSlot.Text.Replace(" ", ""), @"^([01]\d|2[0-3]):[0-5]\d-([01]\d|2[0-3]):[0-5]\d(,([01]\d|2[0-3]):[0-5]\d-([01]\d|2[0-3]):[0-5]\d)*$"))
            {
                if (result == null) result = txtTimeSlot;
                ErrorNote.ShowTip(txtTimeSlot, LanguageTranslate.GetText("ui_common_must") + " 08:00-10:00,14:00-16:00");
            }
            if (result != null)
            {
                result.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Three label and editor rows, a stretching spacer row, then a button row spanning both
        /// columns. With right-to-left flow, Cancel is added first and so sits rightmost.
        /// </summary>
        private void InitializeComponent()
        {
            lblStartDate = new LabelControl();
            lblEndDate = new LabelControl();
            lblTimeSlot = new LabelControl();
            deStartDate = new DateEdit();
            deEndDate = new DateEdit();
            txtTimeSlot = new TextEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Control[] labels = { lblStartDate, lblEndDate, lblTimeSlot };
            Control[] edits = { deStartDate, deEndDate, txtTimeSlot };
            for (int i = 0; i < labels.Length; i++)
            {
                table.RowStyles.Add(new RowStyle());
                labels[i].Anchor = AnchorStyles.Left;
                labels[i].Margin = new Padding(20, 10, 3, 3);
                edits[i].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                edits[i].Margin = new Padding(3, 10, 20, 3);
                table.Controls.Add(labels[i], 0, i);
                table.Controls.Add(edits[i], 1, i);
            }
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            table.RowStyles.Add(new RowStyle());
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            table.Controls.Add(buttons, 0, 4);
            table.SetColumnSpan(buttons, 2);
            this.Controls.Add(table);
            this.Name = "ctlNewPromotionTime";
            this.Size = new System.Drawing.Size(334, 362);
        }
    }
}
