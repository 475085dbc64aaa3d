/*
 * Shows how an import or export task ended. Both Init overloads reduce their status bean to a
 * result code, a detail code and a per-type count list, and ShowResult turns these into the
 * headline label and one list row per data type. A null bean is shown like a task that has no
 * result. Each call clears the list first, so Init can run again for another task.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The last page of the import and export wizards: the overall result and, per data type,
    /// how many rows were written, deleted and refused.
    /// </summary>
    public class ctlImportResult : XtraUserControl
    {
        private LabelControl lblResult;
        private ListView lvResult;

        public ctlImportResult()
        {
            InitializeComponent();
            // Column order matches the four strings that ShowResult builds for each row.
            lvResult.Columns.Add(LanguageTranslate.GetText("ui_import_data_type"), 160);
            lvResult.Columns.Add(LanguageTranslate.GetText("ui_import_result_success"), 110);
            lvResult.Columns.Add(LanguageTranslate.GetText("ui_import_result_delete"), 110);
            lvResult.Columns.Add(LanguageTranslate.GetText("ui_import_result_fail"), 110);
        }

        public void Init(ImportStatusBean data)
        {
            if (data == null)
            {
                ShowResult(null, null, null);
                return;
            }
            ShowResult(data.Result, data.ResultDetail, data.writeStatusList);
        }

        public void Init(ExportStatusBean data)
        {
            if (data == null)
            {
                ShowResult(null, null, null);
                return;
            }
            ShowResult(data.Result, data.ResultDetail, data.parseResultList);
        }

        /// <summary>
        /// The detail code wins over the result code: with result 1 and detail 5, the label shows
        /// the text for detail 5. With no result, the generic import error text is shown and the
        /// detail is ignored.
        /// </summary>
        private void ShowResult(int? result, int? resultDetail, IList<ImportWriteStatusBean> lst)
        {
            lvResult.Items.Clear();
            if (result == null)
            {
                lblResult.Text = LanguageTranslate.GetText("message_error_import_import_error");
            }
            else if (resultDetail != null)
            {
                lblResult.Text = EnumOperator.GetSingleResEnum((TaskResultDetailEnum)resultDetail.Value, ((TaskResultDetailEnum)resultDetail.Value).ToString());
            }
            else
            {
                lblResult.Text = EnumOperator.GetSingleResEnum((TaskResultEnum)result.Value, ((TaskResultEnum)result.Value).ToString());
            }
            if (lst == null)
            {
                return;
            }
            foreach (ImportWriteStatusBean item in lst)
            {
                // Missing counts show as 0, so a type with WriteSuccessCount 12 and no delete or
                // fail counts gives the row 12, 0, 0.
                lvResult.Items.Add(new ListViewItem(new string[] { ImportHelper.TranferType(item.ImportType),
                    (item.WriteSuccessCount ?? 0).ToString(), (item.WriteDeleteSuccessCount ?? 0).ToString(), (item.WriteFailCount ?? 0).ToString() }));
            }
        }

        /// <summary>
        /// lvResult is added before lblResult. Docking handles the last-added control first, so the
        /// label takes its 50-pixel strip at the top and the list fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblResult = new LabelControl();
            this.lvResult = new ListView();
            this.SuspendLayout();
            // 
            // lblResult
            // 
            this.lblResult.Dock = DockStyle.Top;
            this.lblResult.Name = "lblResult";
            this.lblResult.Padding = new Padding(20, 20, 20, 10);
            this.lblResult.AutoSize = false;
            this.lblResult.Size = new Size(600, 50);
            // 
            // lvResult
            // 
            this.lvResult.Dock = DockStyle.Fill;
            this.lvResult.FullRowSelect = true;
            this.lvResult.Name = "lvResult";
            this.lvResult.View = View.Details;
            // 
            // ctlImportResult
            // 
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.lblResult);
            this.Name = "ctlImportResult";
            this.Padding = new Padding(10);
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
