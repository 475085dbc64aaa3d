/*
 * Runs a three-step export wizard: choosing the target file, then a progress view, then a summary
 * view. SetSetup keeps the step markers and the panel1 view in step with each other. For the
 * transaction log module, the export request is sent as an EXPORT_REPORT notification, and
 * progress comes back through ExportGridViewByJstar, matched by this instance's id. For any other
 * module, a worker thread reads rows from ctlBaseView11 1,000 at a time, turns each batch into a
 * string DataTable, and writes it with libxl into .xls or .xlsx sheets, starting a new sheet once
 * one holds its quota. UI updates from background work are posted with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Landavio.Store.Desktop.CommonControl.Import;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Domain.Business;
using System.Linq.Expressions;
using Landavio.Store.Domain.Nms;
using libxl;
using Landavio.Store.Foundation;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    public partial class ctlExportWizard : DevExpress.XtraEditors.XtraUserControl
    {
        ctlExportFileSaveAs ctlExportFileSaveAs1;
        ctlExportInfo ctlExportInfo1;
        /// <summary>
        /// Must be assigned by the caller before Next is clicked for any module other than
        /// TransactionLogModule, because the field list and every batch of rows come from it.
        /// </summary>
        public CommonControl.ctlBaseView1 ctlBaseView11;
        private ReportExportDto reportExportDto1;
        /// <summary>
        /// When this equals "TransactionLogModule", the notification-based export is used and the
        /// hint label is shown.
        /// </summary>
        public string modelName = "";
        ctlExportProgress ctlExportProgress1;
        /// <summary>
        /// Set only by the two-argument constructor; ExportGridViewByJstar ignores any status whose
        /// Id differs from it.
        /// </summary>
        string id = "";
        object lstDatas;
        List<DataFields> lstDataFields;
        string errText = "";
        /// <summary>
        /// Holds each field's ListColumnWidth in column order and is rebuilt on every TransferDatas
        /// call.
        /// </summary>
        List<int> lstWid = new List<int>();
        /// <summary>
        /// Kept as a field so that Export can reach the workbook being filled.
        /// </summary>
        Book book;
        /// <summary>
        /// Number of rows requested per GetPagedDatas call; also the unit used to count pages.
        /// </summary>
        long maxPage = 1000;
        /// <summary>
        /// 最长控制控制在2G之内
        /// </summary>
        long OnePageCount = 50000;

        /// <summary>
        /// Leaves modelName and id empty, so the save-as view receives an empty name and the
        /// non-log export path is taken.
        /// </summary>
        public ctlExportWizard()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// modelName is set before Init so that the save-as view and the log hint see it; the
        /// instance then registers itself as the module's m_ctlExportWizard.
        /// </summary>
        public ctlExportWizard(string name, ReportExportDto reportScript)
        {
            InitializeComponent();
            this.modelName = name;
            reportExportDto1 = reportScript;
            Init();
            id = Guid.NewGuid().ToString();
            CommonControl.MyModule.Instance.m_ctlExportWizard = this;
        }

        void Init()
        {
            lblSetps.Text = LanguageTranslate.GetText("ui_import_step_info");
            btnNext.Text = LanguageTranslate.GetText("ui_common_next");
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            lblDefault.Text = LanguageTranslate.GetText("ui_export_tlog_info");
            //日志的stepsInfo
            ctlSteps1.Init(LanguageTranslate.GetText("ui_import_step_target"), true, false);
            ////Export中间控件
            ctlSteps2.Init(LanguageTranslate.GetText("ui_export_step_save"), false, false);
            ctlSteps3.Init(LanguageTranslate.GetText("ui_import_step_display"), false, true);

            ctlExportFileSaveAs1 = new ctlExportFileSaveAs(modelName);
            ctlExportFileSaveAs1.Dock = DockStyle.Fill;
            panel1.Controls.Add(ctlExportFileSaveAs1);
            // Hidden here; SetSetup(1) makes it visible again only for the log module.
            lblDefault.Visible = false;
            SetSetup(1);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnNext.Click += new EventHandler(btnNext_Click);
            // FormClosed is hooked on Load rather than in Init because FindForm only finds the
            // host form once the control has been parented.
            this.Load += new EventHandler(ctlExportWizard_Load);
        }

        void ctlExportWizard_Load(object sender, EventArgs e)
        {
            this.FindForm().FormClosed += new FormClosedEventHandler(ctlExportWizard_FormClosed);
        }

        /// <summary>
        /// Disposes the panel views, which Controls.Clear only detaches; each one is checked for
        /// null and for earlier disposal.
        /// </summary>
        private void ClearAll()
        {
            if (ctlExportFileSaveAs1 != null && !ctlExportFileSaveAs1.IsDisposed)
            {
                ctlExportFileSaveAs1.Dispose();
            }
            if (ctlExportInfo1 != null && !ctlExportInfo1.IsDisposed)
            {
                ctlExportInfo1.Dispose();
            }
            if (ctlExportProgress1 != null && !ctlExportProgress1.IsDisposed)
            {
                ctlExportProgress1.Dispose();
            }
        }

        void ctlExportWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClearAll();
        }

        void btnNext_Click(object sender, EventArgs e)
        {
            // Checking on the save-as view gates the transition; when it returns false, the wizard
            // stays at step 1.
            if (!ctlExportFileSaveAs1.Checking())
                return;
            // The save-as view is detached but still alive, so ExportExcel can read its path later
            // on the worker thread.
            panel1.Controls.Clear();
            ctlExportProgress1 = new ctlExportProgress();
            ctlExportProgress1.Dock = DockStyle.Fill;
            panel1.Controls.Add(ctlExportProgress1);
            btnNext.Visible = false;
            SetSetup(2);
            // The log export is handed off entirely; the file path and id travel in the DTO, and
            // completion arrives through ExportGridViewByJstar.
            if (modelName == "TransactionLogModule")//日志导出
            {
                reportExportDto1.DestDatafilePath = ctlExportFileSaveAs1.GetPath();
                reportExportDto1.Id = id;
                CommonControl.MyModule.Instance.SendNotification("EXPORT_REPORT", reportExportDto1); //发送导出日志命令
            }
            else
            {
                // Only fields with both IsCommonVisible and IsListVisible equal to 1 become
                // columns.
                lstDataFields = CommonControl.MyModule.Instance.LoadDataFieldsByModule(ctlBaseView11.GetModuleType());
                ///导出的字段，传输对象为导出文件类型
                lstDataFields = CommonControl.CommonCtlHelper.TransferDataFields(lstDataFields).Where(p => p.IsCommonVisible == 1 && p.IsListVisible == 1).ToList();
                // The export runs off the UI thread, so every UI change made by it is posted with
                // BeginInvoke.
                Thread t2 = new Thread(ExportExcel);
                t2.Start();
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// Clears the highlight on all three step markers, then highlights the one for index 1, 2
        /// or 3; any other index leaves none highlighted and lblDefault unchanged.
        /// </summary>
        private void SetSetup(int index)
        {
            ctlSteps1.Reload(false);
            ctlSteps2.Reload(false);
            ctlSteps3.Reload(false);
            if (index == 1)
            {
                ctlSteps1.Reload(true);
                if (modelName == "TransactionLogModule")//日志中提示
                {
                    lblDefault.Visible = true;
                }
            }
            else if (index == 2)
            {
                ctlSteps2.Reload(true);
                lblDefault.Visible = false;
            }
            else if (index == 3)
            {
                ctlSteps3.Reload(true);
                lblDefault.Visible = false;
            }
        }

        void ExportExcel()
        {
            try
            {
                // The worker thread gets the application's language as its UI culture, matching
                // the UI thread's text.
                CultureInfo ultureinfo = new CultureInfo(CommonMethods.GetCurrentLanguageCode());
                Thread.CurrentThread.CurrentUICulture = ultureinfo;
                string filePath = ctlExportFileSaveAs1.GetPath();
                // An empty field list returns without saving a file or leaving step 2; a null list
                // passes this check.
                if (lstDataFields != null && lstDataFields.Count <= 0)
                    return;
                // Repeats the visibility filter already applied in btnNext_Click.
                lstDataFields = lstDataFields.Where(p => p.IsCommonVisible == 1 && p.IsListVisible == 1).ToList();
                ExportGridViewToExcel(filePath);
            }
            catch (Exception ex)
            {
                CommonControl.MyModule.log.Error(ex);
                // If the host form is gone, nothing is shown; otherwise the message and the close
                // are posted to the UI thread through the progress view.
                if (this.FindForm() == null || this.FindForm().IsDisposed) return;
                ctlExportProgress1.BeginInvoke((ThreadStart)(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_export_open_file_error"), CommonText.GetCommonText(TextType.Note),
                          MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.FindForm().Close();
                    return;
                }));
            }
        }

        /// <summary>
        /// Builds one string column per field, named after its CaptionName, then fills rows from
        /// lstDatas. DataTable column names must be unique, so two fields with the same caption
        /// make AddRange throw, and ExportExcel's catch reports that.
        /// </summary>
        System.Data.DataTable TransferDatas()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            List<DataColumn> lstDC = new List<DataColumn>();
            lstWid = new List<int>();
            foreach (var f in lstDataFields)
            {
                DataColumn dc = null;
                dc = new DataColumn(f.CaptionName, typeof(string));
                lstDC.Add(dc);
                lstWid.Add(f.ListColumnWidth);
            }
            dt.Columns.AddRange(lstDC.ToArray());
            return TransforToExportData(dt, lstDatas, lstDataFields);
        }

        /// <summary>
        /// 将获取的数据，转换成导出的数据
        /// </summary>
        /// <param name="dt">已经拥有列，尚未添加行的数据</param>
        /// <param name="data">返回的数据</param>
        /// <param name="lstDataFields">标题行</param>
        /// <returns></returns>
        System.Data.DataTable TransforToExportData(System.Data.DataTable dt, object data, List<DataFields> lstDataFields)
        {
            // Data that is not an IList, or is empty, yields the table with headers and no rows.
            System.Collections.IList idata = data as System.Collections.IList;
            if (dt == null || idata == null || idata.Count <= 0 || lstDataFields == null || lstDataFields.Count <= 0)
                return dt;

            foreach (var d in idata)
            {
                List<string> values = new List<string>();
                foreach (var f in lstDataFields)
                {
                    string strValue = "";
                    // Enum and check-edit fields read a raw property: FieldName without
                    // underscores for GetEnumForEntit, FieldName itself for REPORT.Scaletype, and
                    // FieldName plus a trailing underscore otherwise; all other fields read
                    // FieldNameView.
                    if (f.ControlInfo.Contains("GetEnumForString") || f.ControlInfo.Contains("GetEnumForInt") || f.ControlInfo.Contains("GetEnumForEntit") || f.ControlInfo.Contains("GetCheckEdit"))
                    {
                        ///Get即是对象中的原值
                        if (f.ControlInfo.Contains("GetEnumForEntit"))
                        {
                            strValue = DataConvert.DataConvertGet(d, f.FieldName.Replace("_", ""));
                        }
                        else if (f.Id == "REPORT.Scaletype")
                        {
                            strValue = DataConvert.DataConvertGet(d, f.FieldName);
                        }
                        else
                        {
                            strValue = DataConvert.DataConvertGet(d, f.FieldName + "_");
                        }
                    }
                    else
                    {
                        strValue = DataConvert.DataConvertGet(d, f.FieldNameView);
                    }

                    ///对精度控制
                    if (!string.IsNullOrEmpty(f.ValidationInfo) && !string.IsNullOrEmpty(strValue))
                    {
                        // Only a three-part ValidationInfo carries a precision, in its third part;
                        // extra decimals are cut, not rounded, e.g. precision 2 turns "12.3456"
                        // into "12.34", while "12.3" stays as is.
                        string[] strs = f.ValidationInfo.Split(',');
                        if (strs.Length == 3)//小数点保留的位数
                        {
                            int precision = 0;
                            int.TryParse(strs[2], out precision);
                            if (strValue.Contains("."))//待转换的数组包括小数
                            {
                                string[] strSpt = strValue.Split('.');
                                if (strSpt[1].Length > precision)//保留的位数
                                {
                                    strValue = strSpt[0] + "." + strSpt[1].Substring(0, precision);
                                }
                            }
                        }
                    }
                    values.Add(strValue);
                }
                // values is filled in lstDataFields order, the same order as the columns, so the
                // array lines up cell by cell.
                dt.Rows.Add(values.ToArray());
            }
            return dt;
        }

        /// <summary>
        /// Ignores statuses for other wizards. A progress below or above 100 only moves the bar,
        /// while a missing progress or exactly 100 counts as finished and switches to the summary
        /// view with parseSuccessCount.
        /// </summary>
        public void ExportGridViewByJstar(ExportStatusBean data)
        {
            if (data.Id != null && data.Id == id)
            {
                if (data.parseProgress.HasValue && data.parseProgress != 100)
                {
                    ctlExportProgress1.BeginInvoke((ThreadStart)(() => ctlExportProgress1.UpdateProgress((decimal)data.parseProgress)));
                }
                else
                {
                    ctlExportProgress1.BeginInvoke((ThreadStart)(() => ctlExportProgress1.UpdateProgress(100)));
                    panel1.BeginInvoke((ThreadStart)(() =>
                    {
                        panel1.Controls.Clear();
                        ctlExportInfo1 = new ctlExportInfo();
                        ctlExportInfo1.Dock = DockStyle.Fill;
                        panel1.Controls.Add(ctlExportInfo1);
                        SetSetup(3);
                        ctlExportInfo1.SetText(LanguageTranslate.GetText("message_info_report_export_success_total") + data.parseSuccessCount.ToString());
                    }
                    ));
                }
            }
        }

        /// <summary>
        /// windows导出excel性能比较差
        /// </summary>
        /// <param name="filePath"></param>
        private void ExportGridViewToExcel(string filePath)
        {
            string[] strArr = filePath.Split('.');
            // The extension check is case-sensitive, so only a lower-case "xlsx" selects the XML
            // workbook and the larger per-sheet quota.
            if (strArr[strArr.Length - 1] == "xlsx")
            {
                // Rows per sheet: 1,000,000 for xlsx, otherwise 50,000.
                OnePageCount = 1000000;
            }
            long tot = 0;
            // The first call both fetches rows 1 to 1,000 and returns the total row count in tot;
            // no file is written when there are no rows.
            lstDatas = ctlBaseView11.GetPagedDatas(1, maxPage, false, out tot, out errText);
            if (lstDatas == null || tot <= 0)
                return;
            System.Data.DataTable dt = TransferDatas();//前台搜索的是做特殊处理的，因此，此处取导出时相同数据的内容
            bool bOne = true;
            if (strArr[strArr.Length - 1] == "xlsx")
            {
                book = new XmlBook();
            }
            else
            {
                book = new BinBook();
            }
            // The licence name and key must be set before any sheet is added or the book is saved.
            book.setKey(Landavio.Store.Desktop.Common.ExcelOperator.libxlName, Landavio.Store.Desktop.Common.ExcelOperator.libxlKey);
            // Example with tot 120,500 and a .xls file: totPage is 121, totPageSt is 50 pages per
            // sheet, and pages is 3 sheets, so Report3 receives pages 100 to 120.
            if (tot > maxPage)
            {
                //目的为了在最后进展条到100%，计算页数，当余数不为零时，加1
                int totPage = tot % maxPage == 0 ? (int)(tot / maxPage) : (int)(tot / maxPage) + 1;
                int totPageSt = (int)(OnePageCount / maxPage);
                int pages = totPage % totPageSt == 0 ? totPage / totPageSt : totPage / totPageSt + 1;
                for (int i = 0; i < pages; i++)
                {
                    Sheet sheet = book.addSheet("Report" + (i + 1));
                    for (int j = 0; j < totPageSt; j++)
                    {
                        int curPage = i * totPageSt + j;
                        if (curPage + 1 > totPage)
                            break;
                        // The first page was already fetched above, so only later pages call
                        // GetPagedDatas again.
                        if (bOne)
                        {
                            Export(dt, sheet);
                            bOne = false;
                        }
                        else
                        {
                            long nFrom = 0, nTo = 0;
                            nFrom = curPage * maxPage + 1;
                            // The last page ends at tot; for the example above, page 120 fetches
                            // rows 120,001 to 120,500.
                            if (curPage == (totPage - 1))
                            {
                                nTo = tot;
                            }
                            else
                            {
                                nTo = nFrom + maxPage - 1;
                            }
                            long totA = 0;
                            lstDatas = ctlBaseView11.GetPagedDatas(nFrom, nTo, false, out totA, out errText);
                            dt = TransferDatas();
                            Export(dt, sheet);
                        }

                        // Integer percentage, e.g. page 60 of 121 reports 61 * 100 / 121 = 50.
                        ctlExportProgress1.BeginInvoke((ThreadStart)(() => ctlExportProgress1.UpdateProgress((decimal)((curPage + 1) * 100 / totPage))));
                    }
                }
            }
            else
            {
                Sheet sheet = book.addSheet("Report1");
                Export(dt, sheet);
                ctlExportProgress1.BeginInvoke((ThreadStart)(() => ctlExportProgress1.UpdateProgress(100)));
            }
            book.save(filePath);
            // Forces collection after saving so that the page tables and the libxl objects are
            // released before the summary view is built.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            panel1.BeginInvoke((ThreadStart)(() =>
            {
                panel1.Controls.Clear();
                ctlExportInfo1 = new ctlExportInfo();
                ctlExportInfo1.Dock = DockStyle.Fill;
                panel1.Controls.Add(ctlExportInfo1);
                SetSetup(3);
                // The count shown is the total reported by the first fetch.
                ctlExportInfo1.SetText(LanguageTranslate.GetText("message_info_report_export_success_total") + tot);
            }
            ));
        }

        /// <summary>
        /// Writes the column captions once, when the sheet is still empty, then appends the table's
        /// rows below whatever the sheet already holds, so repeated calls on one sheet stack pages.
        /// </summary>
        void Export(System.Data.DataTable dt, Sheet sheet)
        {
            if (dt == null || dt.Rows.Count <= 0 || sheet == null)
                return;
            // The value returned is used as the first row to write to, so it is treated as the
            // next free row index.
            int rowIndex = sheet.lastRow();
            //出现一行是没有数据但是确只有索引信息时间，设置为原信息
            if (rowIndex == 0)
            {
                //设置导入索引头列
                for (int col = 0; col < dt.Columns.Count; ++col)
                {
                    //不写索引头
                    sheet.writeStr(0, col, dt.Columns[col].ColumnName);
                }
                rowIndex++;
            }
            //设置导入数据数据
            for (int row = 0; row < dt.Rows.Count; ++row)
            {
                for (int column = 0; column < dt.Columns.Count; ++column)
                {
                    //设置不符合规格的数据格式
                    int indexRow = rowIndex + row;
                    int indexCol = column;
                    // Tables built by TransferDatas have only string columns, so only the first
                    // branch runs for them; the date and number branches serve other column types.
                    if (dt.Columns[column].DataType == typeof(string))
                    {
                        sheet.writeStr(indexRow, indexCol, dt.Rows[row][column].ToString());
                    }
                    else if (dt.Columns[column].DataType == typeof(System.DateTime))
                    {
                        book.addFormat();
                        DateTime dtTime = Convert.ToDateTime(dt.Rows[row][column].ToString());
                        // Date cells use the time format when the field's ControlInfo contains it,
                        // otherwise the date format; this assumes the columns line up with
                        // lstDataFields.
                        if (lstDataFields[column].ControlInfo.Contains(IniSetting.TimeFormat))
                            sheet.writeStr(indexRow, indexCol, dtTime.ToString(IniSetting.TimeFormat));
                        else
                            sheet.writeStr(indexRow, indexCol, dtTime.ToString(IniSetting.DateFormat));
                    }
                    else
                    {
                        sheet.writeNum(indexRow, indexCol, Convert.ToDouble(dt.Rows[row][column]));
                    }
                }
            }
        }
    }
}
