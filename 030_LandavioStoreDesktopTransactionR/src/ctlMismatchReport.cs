/*
 * Shows transaction mismatch log records in a DevExpress tree list built at run time, together
 * with a search area, saved search scripts, a field filter dialog and Excel export. The column set
 * and search fields come from the module's DataFields list. GetDataFields loads that list once,
 * and FieldsNames, SetFilter or a chosen script reshape it; ReInit then rebuilds the columns
 * (GetTreeList), then the search area (InitSearch), then starts a load. LoadData disables the
 * search panels and runs a BaseBackgroundWorker: its DoWork queries through MyModule.Instance, and
 * its completion binds the result, updates counts and button states and raises AfterLoad. The
 * first worker run only waits for a form handle and re-posts LoadData, and m_isFirstComplete makes
 * the completion handler skip that run, so the real query happens on the second run. The flags
 * isLoading and m_isLoadingPaged stop a second load from starting while one is running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using Landavio.Store.Service;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Common;
using DevExpress.XtraBars;
using System.Collections.Concurrent;
using log4net;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using DevExpress.Utils.Drawing;

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// Hosts two ctlMismatchReportChild panels with one tree list each; the load, count, check and
    /// export code in this class works on newTreeList1 in the left panel.
    /// </summary>
    public class ctlMismatchReport : XtraUserControl
    {
        #region 全局变量

        /// <summary>
        /// Cleared by InitSearch on its first call, so the script selection and save handlers are
        /// wired once, however often ReInit runs.
        /// </summary>
        private bool isFirstLoad = true;
        /// <summary>
        /// Set by LoadData and cleared by the completion handler or by the first DoWork pass; while
        /// it is set, LoadData returns at once, so a repeated request cannot start an overlapping
        /// query.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Passed to the new BaseBackgroundWorker; LoadData sets it true only when the control
        /// already sits on a form.
        /// </summary>
        private bool isShowLoading = true;
        /// <summary>
        /// Copy of AutoScrollMinSize taken in InitSearch: the width comes from ctlSearchTop1.Init
        /// and the height is 1.
        /// </summary>
        public Size m_AutoScrollMinSize = new Size(1, 1);       //最小滚动面板

        /// <summary>
        /// Created in initCtl and placed in the left child panel; data binding, counts, checks,
        /// button states and export all read this tree list.
        /// </summary>
        private NewTreeList newTreeList1 = null;
        /// <summary>
        /// Created in initCtl for the right child panel and given the same popup menu as
        /// newTreeList1.
        /// </summary>
        private NewTreeList newTreeList2 = null;
        /// <summary>
        /// Loaded lazily by GetDataFields and then cached; the FieldsNames setter changes
        /// IsCommonVisible on these same objects, which GetTreeList and InitSearch read next.
        /// </summary>
        public List<DataFields> m_lstDataFields = null;//上层传下来的DataFields，首次初始化的时候，显示的名称

        /// <summary>
        /// 退出程序时的查询异步
        /// </summary>
        private BaseBackgroundWorker m_backgroundWorker;

        /// <summary>
        /// Static, so it is shared by every instance of this control: each distinct popup menu is
        /// registered once, and a VisibleChanged on any tree list hides all registered menus,
        /// including those of other instances.
        /// </summary>
        static List<PopupMenu> m_lstPopupMenu = new List<PopupMenu>();

        #endregion

        /// <summary>
        /// Module key used to load the DataFields list and stored as ScriptType when a script is
        /// saved; it is virtual so a derived report can supply its own key.
        /// </summary>
        public virtual Landavio.Store.Common.DataTypeEnum GetModuleType()
        {
            return Landavio.Store.Common.DataTypeEnum.MISMATCH_REPORT;
        }

        /// <summary>
        /// Page path passed to GetModulePages in SetMenuVisible to decide which menu items and
        /// search buttons appear.
        /// </summary>
        public string GetMoudleUrl()
        {
            return "TransactionMismatchLogModule";
        }

        /// <summary>
        /// 显示的字段名称（逗号分隔）
        /// </summary>
        public string FieldsNames
        {
            get
            {
                List<DataFields> lstDataFields = GetDataFields();
                if (lstDataFields == null || lstDataFields.Count <= 0)
                {
                    return "";
                }
                string fieldNames = "";
                string groupName = "";
                bool isGroupVisible = false;
                // A group root (IsGroupRoot 1) starts a group and records whether it is visible; a
                // later visible field is listed unless it belongs to that current group while the
                // group is hidden. Example: root G hidden, field A in G and field B in H, both
                // visible: A is skipped and B is kept, giving "B".
                foreach (DataFields dataField in lstDataFields)
                {
                    if (dataField.IsGroupRoot == 1)
                    {
                        groupName = dataField.FieldGroup;
                        isGroupVisible = dataField.IsCommonVisible == 1;
                    }
                    if (string.IsNullOrEmpty(groupName) || groupName != dataField.FieldGroup || isGroupVisible)
                    {
                        if (dataField.IsCommonVisible == 1)
                        {
                            fieldNames = fieldNames + dataField.FieldName + ",";
                        }
                    }
                }
                // Drops the trailing comma: "A,B," becomes "A,B".
                return fieldNames.Substring(0, fieldNames.Length - 1);
            }
            set
            {
                // The setter works only on fields already cached in m_lstDataFields and does
                // nothing when none are loaded; mandatory fields keep their visibility, and every
                // other field is shown only if its name is in the list.
                if (m_lstDataFields == null || m_lstDataFields.Count <= 0)
                {
                    return;
                }
                // Wrapping in commas makes the test an exact token match: "Code,Price" becomes
                // ",Code,Price,", which contains ",Price," but not ",Pri,".
                value = "," + value + ",";
                foreach (DataFields dataField in m_lstDataFields)
                {
                    if (dataField.IsMandatory == 1)
                    {
                        continue;
                    }
                    if (value.Contains("," + dataField.FieldName + ","))
                    {
                        dataField.IsCommonVisible = (short)1;
                    }
                    else
                    {
                        dataField.IsCommonVisible = (short)0;
                    }
                }
            }
        }

        #region 重新初始化
        /// <summary>
        /// Order matters: columns are rebuilt from the current fields, then the search area, and
        /// only then does LoadData run, because LoadData returns early when
        /// ctlSearchTop1.GetValue() yields null and it reads its filters from both search controls.
        /// </summary>
        public void ReInit()
        {
            GetTreeList();
            InitSearch();
            LoadData();
        }

        /// <summary>
        /// Reloads with the existing columns and search area; the guards in LoadData still apply,
        /// so the call is ignored while a load is running.
        /// </summary>
        public void ReLoadData()
        {
            LoadData();
        }
        #endregion

        #region 语言
        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            ////影响到某些徽标显示
            this.ctlMismatchReportChild2.lblName.Text = LanguageTranslate.GetText("ui_report_mismatch_report_pos_log");// "POS交易错误日志";
            // SetMenuVisible runs after this in initCtl and replaces these captions with page
            // names for the items the module pages enable.
            this.ctlMismatchReportChild1.Delete.Caption = LanguageTranslate.GetText("ui_common_delete");// "删除";
            this.ctlMismatchReportChild1.FieldFilter.Caption = LanguageTranslate.GetText("ui_common_filter");// "过滤";
            this.ctlMismatchReportChild1.ExportToExcel.Caption = LanguageTranslate.GetText("ui_common_export_excel");// "导出EXCEL";
        }
        #endregion

        /// <summary>
        /// Subscribes bbi_ItemClick to every BarButtonItem in the left child's bar manager; initCtl
        /// calls it once, and a second call would attach a second handler to each item.
        /// </summary>
        private void InitEvent()
        {
            //init menu event
            foreach (var item in this.ctlMismatchReportChild1.barManager1.Items)
            {
                if (!(item is DevExpress.XtraBars.BarButtonItem))
                {
                    continue;
                }
                BarButtonItem bbi = item as BarButtonItem;
                bbi.ItemClick += bbi_ItemClick;
            }
        }

        /// <summary>
        /// Raised with a null sender and null args after each bound result, but not after the
        /// skipped first completion.
        /// </summary>
        public event EventHandler AfterLoad;

        /// <summary>
        /// Construction ends with initCtl, whose ReInit already starts the first load.
        /// </summary>
        public ctlMismatchReport()
        {
            InitializeComponent();

            initCtl();
        }

        /// <summary>
        /// Builds both tree lists in code and places each in column 0, row 1 of its child's
        /// tableLayoutPanel2, then wires menus, captions and menu visibility before the first
        /// ReInit.
        /// </summary>
        private void initCtl()
        {
            /**
             * 动态初始化treelist
             * 注：解决问题：多个treelist使用在一个form里面，会出现无法清除列，清除数据的问题，
             * 这时候应该重新new treelist
             * 1、绑定数据源
             * 2、绑定列
             * 3、美化样式
             * 4、绑定事件
             * 
             * 添加列：
             * 1、绑定数据源
             * 2、绑定事件（base里面的自带）
             * 3、一定要实例化，进行列设置
             * */

            newTreeList1 = new NewTreeList();
            // Both tree lists share this handler.
            newTreeList1.VisibleChanged += newTreeList1_VisibleChanged;
            if (newTreeList1 == null)
            {
                return;
            }
            newTreeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            newTreeList1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);

            this.ctlMismatchReportChild1.tableLayoutPanel2.Controls.Add(newTreeList1, 0, 1);

            this.newTreeList1.OptionsView.ShowCheckBoxes = true;

            newTreeList1.SetFullRowSelect(true);

            newTreeList1.TreeListPopupMenu = this.ctlMismatchReportChild1.popupMenu1;
            // Registers the popup menu in the static list once and immediately hides any open
            // registered popups.
            if (!m_lstPopupMenu.Contains(newTreeList1.TreeListPopupMenu))
            {
                m_lstPopupMenu.Add(newTreeList1.TreeListPopupMenu);
                newTreeList1_VisibleChanged(null, null);
            }

            newTreeList2 = new NewTreeList();
            newTreeList2.VisibleChanged += newTreeList1_VisibleChanged;
            if (newTreeList2 == null)
            {
                return;
            }
            newTreeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            newTreeList2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);

            this.ctlMismatchReportChild2.tableLayoutPanel2.Controls.Add(newTreeList2, 0, 1);

            this.newTreeList2.OptionsView.ShowCheckBoxes = true;

            newTreeList2.SetFullRowSelect(true);

            // Uses the left child's popupMenu1, the menu already registered for newTreeList1, so
            // the Contains check below finds it and skips the add.
            newTreeList2.TreeListPopupMenu = this.ctlMismatchReportChild1.popupMenu1;
            if (!m_lstPopupMenu.Contains(newTreeList2.TreeListPopupMenu))
            {
                m_lstPopupMenu.Add(newTreeList2.TreeListPopupMenu);
                newTreeList1_VisibleChanged(null, null);
            }

            // The right panel shows no export item and no filter item.
            this.ctlMismatchReportChild2.ExportToExcel.Visibility = BarItemVisibility.Never;
            this.ctlMismatchReportChild2.FieldFilter.Visibility = BarItemVisibility.Never;

            #region 基础操作
            // SetLanguage runs before SetMenuVisible so that page names override the translated
            // defaults, and SetMenuVisible may detach the tree's popup menu before ReInit loads
            // data.
            InitEvent();
            SetLanguage();
            SetMenuVisible();
            #endregion

            ReInit();//已经动态的根据datafields的条件和treelist列来最终渲染整个treelist和下面的搜索条件栏
        }

        #region 弹出菜单事件
        /// <summary>
        /// 请不要简单认为这个事件只会触发一次
        /// 实际上这个事件可以触发多次
        /// 故，如果检查该函数有报错的话，请察看是否是重复触发情况导致的，一般请一次触发一次，
        /// 如果非要多次触发的话，请判断其中的某个字段越界
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void newTreeList1_VisibleChanged(object sender, EventArgs e)
        {
            // Hides every registered popup menu, whichever tree list raised the event; the null
            // sender and args passed from initCtl are never read.
            if (m_lstPopupMenu != null && m_lstPopupMenu.Count > 0)
            {
                foreach (var item in m_lstPopupMenu)
                {
                    item.HidePopup();
                }
            }
        }

        #endregion

        #region 脚本切换
        /// <summary>
        /// 初始化脚本一定要写，注意顺序，如果没有字段过滤的，注意getsearchvalue的顺序要调后面
        /// </summary>
        private void ctlScriptSelect1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies a saved script in this order: field visibility, then rebuilt columns and
            // search area, then date settings, then stored filters, then a forced reload. Nothing
            // happens if the selection is not a ReportScript.
            ReportScript script = this.ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1.EditValue as ReportScript;
            if (script == null)
            {
                return;
            }
            //特殊处理快捷查询区，不要刷新报表（因为这时候，只有选择了脚本名称，getdatafield还是老的，新脚本里面不知道有什么搜索字段）
            FieldsNames = script.FieldNames;//屏蔽大框原来select打钩的字段
            // FieldsNames was set just before this, so the rebuilt columns and search fields
            // follow the script's field list.
            GetTreeList();
            InitSearch();
            #region 处理查询
            //修改，历史/实时，日期类型
            ctlReportDate reportDateCtl = this.ctlSearchTop1.ReportDateCtl;
            if (reportDateCtl != null)
            {
                // FilterType 1 means a relative period: radioButton1 is checked and the combo
                // index comes from ScriptTimeType. Any other value restores the stored StartTime
                // and EndTime as a range.
                if (script.FilterType != null && script.FilterType == 1)
                {
                    reportDateCtl.radioButton1.Checked = true;
                    reportDateCtl.comboBoxEdit1.SelectedIndex = (int)script.ScriptTimeType.Value;
                }
                else
                {
                    DataFieldDto dfdto = new DataFieldDto() { DataValueFrom = script.StartTime, DataValueTo = script.EndTime };
                    reportDateCtl.ctlAreaDate1.SetValue(dfdto);
                }
            }
            else
            {
                ctlAreaDate areaDateCtl = this.ctlSearchTop1.AreaDateCtl;
                if (areaDateCtl == null)
                {
                    // When neither date control exists the handler stops here, so the script's
                    // filters are not applied and no reload happens.
                    return;
                }
                DataFieldDto dfdto = new DataFieldDto() { DataValueFrom = script.StartTime, DataValueTo = script.EndTime };
                areaDateCtl.SetValue(dfdto);
            }
            #endregion

            #region 根据脚本，将条件塞到查询区
            // Each stored filter becomes a DataFieldDto, and empty value strings are left unset;
            // this matches btnSaveScript, which stores null values as empty strings.
            if (script.ReportFilters != null && script.ReportFilters.Count > 0)
            {
                List<DataFieldDto> lstSearchValue = new List<DataFieldDto>();
                DataFieldDto dataFieldDto;
                foreach (ReportFilter filter in script.ReportFilters)
                {
                    dataFieldDto = new DataFieldDto();
                    if (!string.IsNullOrEmpty(filter.DataValueFrom))
                    {
                        dataFieldDto.DataValueFrom = filter.DataValueFrom;
                    }
                    if (!string.IsNullOrEmpty(filter.DataValueTo))
                    {
                        dataFieldDto.DataValueTo = filter.DataValueTo;
                    }
                    dataFieldDto.FieldName = filter.FieldName;
                    dataFieldDto.FieldType = filter.FieldType;
                    dataFieldDto.SearchMethod = (FieldsSearchMode)filter.SearchMethod;
                    if (!string.IsNullOrEmpty(filter.DataValue))
                    {
                        dataFieldDto.DataValue = filter.DataValue;
                    }
                    dataFieldDto.FilterType = (FieldsFilterInfo)filter.FilterType;
                    lstSearchValue.Add(dataFieldDto);
                    //寻找名称
                    foreach (DataFields df in m_lstDataFields)
                    {
                        // The caption comes from the first cached field with the same FieldName; a
                        // filter whose field is no longer listed gets no caption.
                        if (df.FieldName == filter.FieldName)
                        {
                            dataFieldDto.CaptionName = df.CaptionName;
                            break;
                        }
                    }
                }
                // SetSearchFilter later rebuilds m_lstDataFieldsDto from the search controls, so
                // the script's filters reach the query through ctlSearchBottom1.Init rather than
                // through this assignment.
                m_lstDataFieldsDto = lstSearchValue;
                ctlSearchBottom1.Init(m_lstDataFieldsDto);
                SetSearchFilter();
            }
            #endregion
            ctlSearchTop1.ctlSearchButtones1.canClear = false;
            //点击了脚本，一定要刷新数据
            ReLoadData();
        }
        #endregion

        #region 保存脚本
        private void btnSaveScript_Click(object sender, EventArgs e)
        {
            // Captures the current date mode, the shown fields and the bottom-area filters into a
            // new ReportScript, then hands it with the script selector to
            // CommonCtlHelper.SaveScript.
            ReportScript script = new ReportScript();
            //script.Id 修改时才有
            script.ScriptType = GetModuleType().ToString();
            ctlReportDate reportDateCtl = this.ctlSearchTop1.ReportDateCtl;
            if (reportDateCtl != null)
            {
                // Range mode stores FilterType 0 with StartTime and EndTime parsed from the date
                // control's string values. Otherwise FilterType 1 stores the combo index as
                // ScriptTimeType, the pair that ctlScriptSelect1_SelectedIndexChanged reads back.
                if (reportDateCtl.rbtnAreaDate.Checked)
                {
                    script.FilterType = 0;
                    object dateCtl = new DataFieldDto();
                    reportDateCtl.ctlAreaDate1.GetValue(ref dateCtl);
                    DataFieldDto dateData = dateCtl as DataFieldDto;
                    if (dateData != null)
                    {
                        if (dateData.DataValueFrom != null)
                        {
                            script.StartTime = Convert.ToDateTime(dateData.DataValueFrom.ToString());
                        }
                        if (dateData.DataValueTo != null)
                        {
                            script.EndTime = Convert.ToDateTime(dateData.DataValueTo.ToString());
                        }
                    }
                }
                else
                {
                    script.FilterType = 1;
                    script.ScriptTimeType = reportDateCtl.comboBoxEdit1.SelectedIndex;
                }
            }
            else
            {
                ctlAreaDate areaDateCtl = this.ctlSearchTop1.AreaDateCtl;
                if (areaDateCtl == null)
                {
                    // With no date control at all, no script is saved.
                    return;
                }
                script.FilterType = 0;
                object dateCtl = new DataFieldDto();
                areaDateCtl.GetValue(ref dateCtl);
                DataFieldDto dateData = dateCtl as DataFieldDto;
                if (dateData != null)
                {
                    if (dateData.DataValueFrom != null)
                    {
                        script.StartTime = Convert.ToDateTime(dateData.DataValueFrom.ToString());
                    }
                    if (dateData.DataValueTo != null)
                    {
                        script.EndTime = Convert.ToDateTime(dateData.DataValueTo.ToString());
                    }
                }
            }
            // Uses the FieldsNames getter, so the saved list is what the grid currently shows.
            script.FieldNames = FieldsNames;
            // Only the bottom search area becomes ReportFilters; values in the top area are not
            // saved as filters.
            List<DataFieldDto> lstSearchValue = ctlSearchBottom1.GetValue();
            if (lstSearchValue != null && lstSearchValue.Count > 0)
            {
                List<ReportFilter> lstFilters = new List<ReportFilter>();
                ReportFilter reportFilter;
                foreach (DataFieldDto dataFieldDto in lstSearchValue)
                {
                    // Enums are stored as ints and null values as empty strings, so on reload they
                    // are cast back and empty values are treated as unset.
                    reportFilter = new ReportFilter()
                    {
                        FieldName = dataFieldDto.FieldName,
                        FieldType = dataFieldDto.FieldType,
                        FilterType = (int)dataFieldDto.FilterType,
                        SearchMethod = (int)dataFieldDto.SearchMethod,
                        DataValue = dataFieldDto.DataValue == null ? "" : dataFieldDto.DataValue.ToString(),
                        DataValueFrom = dataFieldDto.DataValueFrom == null ? "" : dataFieldDto.DataValueFrom.ToString(),
                        DataValueTo = dataFieldDto.DataValueTo == null ? "" : dataFieldDto.DataValueTo.ToString()
                    };
                    lstFilters.Add(reportFilter);
                }
                script.ReportFilters = lstFilters;
            }
            CommonCtlHelper.SaveScript(script, ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1);
        }
        #endregion

        #region 菜单动作
        void bbi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches on the clicked item's Name compared with MenuFunctionEnum names; only
            // FieldFilter and ExportToExcel lead to an action, and any other name, Delete
            // included, ends without one.
            BarButtonItem bbi = e.Item as BarButtonItem;
            if (bbi == null)
            {
                return;
            }
            if (bbi.Name == MenuFunctionEnum.Delete.ToString())
            {
                return;
            }

            if (bbi.Name == MenuFunctionEnum.FieldFilter.ToString())
            {
                this.SetFilter();
            }
            else if (bbi.Name == MenuFunctionEnum.ExportToExcel.ToString())
            {
                btnExport_Click(null, null);
            }
        }
        #endregion

        #region 查询过滤事件
        /// <summary>
        /// Shows the field filter in a fixed 450x500 dialog. On OK, the edited fields are stored
        /// through MyModule.Instance.UpdateDataFields and ReInit rebuilds the columns, the search
        /// area and the data. The form is disposed whatever the result.
        /// </summary>
        private void SetFilter()
        {
            ctlFilter ctlFilter = GetFilterCtl(GetDataFields());
            XtraForm frm = CommonMethods.CreateForm(ctlFilter, LanguageTranslate.GetText("ui_common_filter"));//"过滤"
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new Size(450, 500);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<DataFields> lstDataFields = ctlFilter.GetValue();
                string errText = "";
                MyModule.Instance.UpdateDataFields(lstDataFields, out errText);
                ReInit();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Virtual factory for the filter control, initialized with the given field list.
        /// </summary>
        public virtual ctlFilter GetFilterCtl(List<DataFields> lstDataFields)
        {
            ctlFilter ctlFilter = new ctlFilter();
            ctlFilter.Init(lstDataFields);
            return ctlFilter;
        }
        #endregion

        /// <summary>
        /// Asks for a target path, renders the current rows of newTreeList1 into
        /// ctlMismatchReportForExport and writes the report as an Excel file.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ctlExportSet ctlExportSet = new ctlExportSet();
            XtraForm frm = CommonMethods.CreateForm(ctlExportSet, LanguageTranslate.GetText("ui_common_export_excel"));//"导出Excel";
            frm.Size = new Size(500, 110);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                #region 导出
                ctlMismatchReportForExport report = new ctlMismatchReportForExport();
                // The tree list is turned into a table, with 4 passed unchanged as the second
                // argument, before the report document is created.
                report.Init(TransactionReportHelper.TreeListToTable(this.newTreeList1, 4), "");
                report.CreateDocument();
                report.PrintingSystem.ShowMarginsWarning = false;
                try
                {
                    string path = ctlExportSet.Path;
                    // The format is chosen by the text after the last dot, compared exactly:
                    // "out.xlsx" splits into ["out","xlsx"] and uses ExportToXlsx, and "out.xls"
                    // uses ExportToXls. A path without a dot writes nothing and shows no message.
                    if (path.Contains("."))
                    {
                        string[] arr = path.Split('.');
                        if (arr[arr.Length - 1] == "xlsx")
                        {
                            report.ExportToXlsx(path);
                        }
                        else if (arr[arr.Length - 1] == "xls")
                        {
                            report.ExportToXls(path);
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_info_report_export_success"), LanguageTranslate.GetText("ui_common_info"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    // If the control is no longer on a live form the error is dropped silently;
                    // otherwise it is logged and a message is shown.
                    if (this.FindForm() == null || this.FindForm().IsDisposed)
                    {
                        return;
                    }
                    MyModule.m_Log.Error(ex);
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_export_open_file_error"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                #endregion
            }
        }

        #region 查询数据


        /// <summary>
        /// 查询异步完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool m_isFirstComplete = false;
        /// <summary>
        /// The first completion is ignored because the first DoWork pass only waits for a form
        /// handle and re-posts LoadData. Each later completion re-enables the search panels,
        /// rebinds the result, updates the counts and the check-all box, raises AfterLoad, selects
        /// the first node and scrolls to the top.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!m_isFirstComplete)
            {
                m_isFirstComplete = true;
                return;
            }
            // Clearing m_isLoadingPaged and re-enabling both panels undoes what LoadData and
            // DoWork set.
            m_isLoadingPaged = false;
            ctlSearchBottom1.Enabled = true;
            ctlSearchTop1.Enabled = true;
            SetBtnEnable();
            ctlMismatchReportChild1.ExportToExcel.Enabled = newTreeList1.Nodes.Count > 0;

            newTreeList1.BeginUpdate();
            // The data source is set to null first, so the tree list drops its old binding before
            // the new result is attached.
            newTreeList1.DataSource = null;
            newTreeList1.DataSource = e.Result;
            newTreeList1.EndUpdate();
            SetCount();
            SetAllCheckStatus();
            //执行首次绑定数据完成事件
            if (AfterLoad != null)
            {
                AfterLoad(null, null);
            }
            // Recomputed after binding, because the value set above was based on the nodes that
            // existed before the new data source.
            ctlMismatchReportChild1.ExportToExcel.Enabled = newTreeList1.Nodes.Count > 0;

            //加载选中第一条
            isLoading = false;
            newTreeList1.Selection.Clear();
            if (newTreeList1.Nodes.Count > 0)
            {
                newTreeList1.Selection.Add(newTreeList1.Nodes[0]);
            }
            newTreeList1.TopVisibleNodeIndex = 0;
        }

        /// <summary>
        /// 查询异步执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 确立换行语言
            // The worker thread takes its UI culture from the current language code before any
            // query work.
            var culture = new System.Globalization.CultureInfo(CommonMethods.GetCurrentLanguageCode());
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            #endregion
            // First pass only: spins until the control is on a form whose handle exists
            // (BeginInvoke needs one), clears isLoading so the posted LoadData is not rejected,
            // and posts LoadData to the UI thread. This pass sets no Result.
            if (!m_isFirstDown)
            {
                while (this.FindForm() == null || !this.FindForm().IsHandleCreated)
                {

                }
                m_isFirstDown = true;
                isLoading = false;
                this.BeginInvoke(new ThreadStart(() =>
                {
                    LoadData();
                }));
                return;
            }
            string errText = "";
            // Paged branch: loads pages of 1000 rows and appends each on the UI thread through
            // FillPagedDatas1, updating the wait text. Example with tot 2500: totPage is 3, page 1
            // covers rows 1-1000 ("1000/2500"), then 1001-2000 ("2000/2500"), then 2001-2500
            // ("2500/2500").
            if (m_isPaged)
            {
                // Stays set until the completion handler clears it; LoadData and SetBtnEnable
                // return early while it is set.
                m_isLoadingPaged = true;
                long tot = 0;
                long pageCount = 1000;

                //取第1页
                var lstDatas = GetPagedDatas(1, pageCount, true, out tot, out errText);
                // No rows or a zero total ends the run without appending anything.
                if (lstDatas == null || tot <= 0)
                {
                    return;
                }
                if (!string.IsNullOrEmpty(errText))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!IsCanGoOn(lstDatas))
                {
                    return;
                }

                newTreeList1.BeginInvoke(new ThreadStart(() =>
                {
                    FillPagedDatas1(lstDatas);
                }));
                if (tot > pageCount)
                {
                    ThreadStart ts = null;
                    string waitText = GetWaitText(pageCount, tot);
                    newTreeList1.BeginInvoke(new ThreadStart(() =>
                    {
                        m_backgroundWorker.SetWaiteText(waitText);
                    }));

                    // Ceiling division: 2000 rows give 2 pages and 2001 rows give 3.
                    int totPage = tot % pageCount == 0 ? (int)(tot / pageCount) : (int)(tot / pageCount) + 1;
                    for (int i = 1; i < totPage; i++)
                    {
                        // Start row of page i+1, counted from 1: i=1 gives 1001.
                        long b = i * pageCount + 1;
                        long endIndex;
                        // The last page ends at tot instead of a full page, so the final range
                        // stops at the total.
                        if (i == totPage - 1)
                        {
                            endIndex = tot;
                        }
                        else
                        {
                            endIndex = b + pageCount - 1;
                        }
                        long tot1 = 0;
                        //取后面内容
                        lstDatas = GetPagedDatas(b, endIndex, true, out tot1, out errText);
                        if (!string.IsNullOrEmpty(errText))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (!IsCanGoOn(lstDatas))
                        {
                            return;
                        }
                        if (i == totPage - 1)
                        {
                            waitText = GetWaitText(tot, tot);
                        }
                        else
                        {
                            waitText = GetWaitText(endIndex, tot);
                        }
                        if (newTreeList1 == null || newTreeList1.IsDisposed)
                        {
                            return;
                        }
                        // The delegate is created on the first extra page and reused; it reads
                        // lstDatas and waitText when the UI thread runs it, not when it is queued.
                        if (ts == null)
                        {
                            ts = new ThreadStart(() =>
                            {
                                FillPagedDatas1(lstDatas);
                                newTreeList1.TopVisibleNodeIndex = newTreeList1.Nodes.Count;
                                m_backgroundWorker.SetWaiteText(waitText);
                            });
                        }
                        newTreeList1.BeginInvoke(ts);
                    }
                }
                return;
            }
            else
            {
                // Non-paged branch: the query result becomes e.Result, which the completion
                // handler binds. An error text is shown, but the result is still returned.
                e.Result = GetData(out errText);
                if (!string.IsNullOrEmpty(errText))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(errText, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #region TreeList
        /// <summary>
        /// 获取树结构
        /// </summary>
        private NewTreeList GetTreeList()
        {
            /**
             * 清空列
             * 清空数据源
             * */
            this.newTreeList1.Columns.Clear();
            this.newTreeList1.Nodes.Clear();
            // Columns come from the transferred field list, keeping only fields whose
            // IsCommonVisible and IsListVisible are both 1.
            List<DataFields> lstDataField = GetDataFields();
            if (lstDataField != null && lstDataField.Count > 0)
            {
                //把判断列表是否显示移到初始化数据这块
                lstDataField = CommonCtlHelper.TransferDataFields(lstDataField).Where(p => p.IsCommonVisible == 1 && p.IsListVisible == 1).ToList();
                newTreeList1.BeginUpdate();
                newTreeList1.Columns.Clear();

                int tempIndex = 0;//临时索引

                List<TreeListColumn> lstColumns = new List<TreeListColumn>();
                // A blank 10-pixel column, pinned left and not movable, always comes first, so
                // field columns start at VisibleIndex 1.
                TreeListColumn treeListColumn = new TreeListColumn()
                {
                    Width = 10,
                    Caption = "",
                    Visible = true,
                    VisibleIndex = tempIndex,
                    Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left
                };
                treeListColumn.OptionsColumn.AllowMove = false;
                lstColumns.Add(treeListColumn);
                tempIndex++;
                string strAddTwoDecimal = "Landavio.Store.Desktop.CommonControl.ScaleManagerControl,GetDateTime,";
                foreach (DataFields dataField in lstDataField)
                {
                    treeListColumn = new TreeListColumn()
                    {
                        Width = dataField.ListColumnWidth,
                        Caption = dataField.CaptionName,
                        FieldName = dataField.FieldNameView,
                        //treeListColumn.DisplayFormat 本列数据外观，DataFields里面没有，还是传统单位标识较好，如重量g等
                        Visible = true,
                        VisibleIndex = tempIndex
                    };
                    // An IsListFrozen of 1 pins the column left; null or any other value leaves it
                    // scrolling.
                    if (dataField.IsListFrozen != null)
                    {
                        if (dataField.IsListFrozen.Value == 1)
                        {
                            treeListColumn.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
                        }
                    }
                    // ValidationInfo takes priority over ControlInfo. A non-empty value is applied
                    // only when it has exactly three comma parts, the third giving the decimals:
                    // "a,b,2" gives format "n2", and a non-numeric third part parses to 0, giving
                    // "n0".
                    if (!string.IsNullOrEmpty(dataField.ValidationInfo))
                    {
                        //控制显示保留小数位数(目前是格式掩码，应该修改显示格式:数值格式)
                        string[] strPara = dataField.ValidationInfo.Split(',');
                        if (strPara.Length == 3)
                        {
                            int tempValue = 0;
                            int.TryParse(strPara[2], out tempValue);
                            treeListColumn.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
                            treeListColumn.Format.FormatString = "n" + tempValue;
                        }
                    }
                    else if (dataField.ControlInfo.Contains(strAddTwoDecimal))
                    {
                        // When ControlInfo contains the strAddTwoDecimal text, whatever remains
                        // after removing that text becomes the date format string.
                        treeListColumn.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                        treeListColumn.Format.FormatString = dataField.ControlInfo.Replace(strAddTwoDecimal, "");
                    }

                    tempIndex++;
                    lstColumns.Add(treeListColumn);
                }

                newTreeList1.Columns.AddRange(lstColumns.ToArray());
                newTreeList1.EndUpdate();
            }
            this.newTreeList1.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
            // Built-in sorting is off; instead, the current SortColumnFieldName and IsDescending
            // are sent with each query.
            this.newTreeList1.SetSortEnable(false);//内部排序置为false
            return newTreeList1;
        }

        /// <summary>
        /// 获取字段对象集合
        /// </summary>
        /// <returns></returns>
        public List<DataFields> GetDataFields()
        {
            // Loads once per instance from MyModule.Instance for GetModuleType(); later calls
            // return the cached list until m_lstDataFields is replaced. Returns null when
            // MyModule.Instance is null.
            if (m_lstDataFields == null)
            {
                if (MyModule.Instance == null)
                {
                    return null;
                }
                m_lstDataFields = MyModule.Instance.LoadDataFieldsByModule(GetModuleType());
            }
            return m_lstDataFields;
        }

        #endregion
        #region 分页部分
        private bool m_isPaged = false;//160703屏蔽分页，考虑效率问题，此界面暂时不用分页技术，不知道哪里会用
        /// <summary>
        /// True while a paged load is running; it blocks LoadData and the checked-row evaluation in
        /// SetBtnEnable.
        /// </summary>
        private bool m_isLoadingPaged = false;
        /// <summary>
        /// Set by the first DoWork pass; until then, DoWork only waits for a form and re-posts
        /// LoadData.
        /// </summary>
        private bool m_isFirstDown = false;
        /// <summary>
        /// Combined top and bottom search values, rebuilt by SetSearchFilter before each use.
        /// </summary>
        private List<DataFieldDto> m_lstDataFieldsDto = null;//查询输入信息

        private void LoadData()
        {
            // Starts a background query unless one is already running (isLoading or
            // m_isLoadingPaged) or the top search area returns null. It clears the grid, refreshes
            // filters and button states, replaces any previous worker, and keeps both search
            // panels disabled until completion.
            if (isLoading)
            {
                return;
            }
            if (m_isLoadingPaged)
            {
                return;
            }
            if (ctlSearchTop1.GetValue() == null)
            {
                return;
            }
            // A loading indicator is requested only when the control is already hosted on a form.
            isShowLoading = (this.FindForm() != null);
            //先进行UI清除
            newTreeList1.Nodes.Clear();
            newTreeList1.DataSource = null;
            //查询条件得更新
            SetSearchFilter();
            //清空后：排序啥的都不能用了
            SetBtnEnable();
            SetAllCheckStatus();

            //这里最好别放线程，就放到异步里，还有异步的线程取消，之前的异步操作那些，正常情况是无法取消上次查询
            if (m_backgroundWorker != null)
            {
                // Any previous worker is disposed before the new one is created and wired.
                m_backgroundWorker.Dispose();
                GC.Collect();
            }
            // Set before the worker starts, so a repeated call returns at the top.
            isLoading = true;
            ctlSearchTop1.ctlSearchButtones1.ClearScript();
            ctlSearchBottom1.Enabled = false;
            ctlSearchTop1.Enabled = false;
            m_backgroundWorker = new BaseBackgroundWorker(this.isShowLoading);
            m_backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
            m_backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            // The worker receives newTreeList1, and DoWork marshals page fills onto that tree list
            // with BeginInvoke.
            m_backgroundWorker.StartThread(newTreeList1);
        }

        /// <summary>
        /// 设置按钮是否有效
        /// </summary>
        public void SetBtnEnable()
        {
            // Export is enabled only when the tree has nodes. Delete depends on the checked
            // top-level nodes: none disables it, exactly one enables it unless its record has
            // IsReadOnly "1", and two or more leave its state unchanged.
            ctlMismatchReportChild1.ExportToExcel.Enabled = newTreeList1.Nodes.Count > 0;
            if (!newTreeList1.OptionsView.ShowCheckBoxes)
            {
                return;
            }
            //08 被选择中的个数
            if (m_isLoadingPaged)
            {
                // While pages are still arriving, the checked rows are not evaluated.
                return;
            }
            List<TreeListNode> checkedRows = GetCheckedNodes();
            int totSelect = 0;
            //判定checkbox中是否包含只读行
            bool isReadOnly = false;

            if (checkedRows != null && checkedRows.Count > 0)
            {
                totSelect = checkedRows.Count;
                foreach (var item in checkedRows)
                {
                    object row = newTreeList1.GetDataRecordByNode(item);
                    // Read-only status is read as text from the bound record's IsReadOnly value;
                    // the scan stops at the first "1".
                    string strIsReadOnly = DataConvert.DataConvertGet(row, "IsReadOnly");
                    if (strIsReadOnly == "1")
                    {
                        isReadOnly = true;
                        break;
                    }
                }
            }
            if (totSelect == 0)
            {
                ctlMismatchReportChild1.Delete.Enabled = false;
                return;
            }
            if (totSelect == 1)
            {
                ctlMismatchReportChild1.Delete.Enabled = !isReadOnly;
            }
        }

        /// <summary>
        /// 设置全部按钮状态
        /// </summary>
        public void SetAllCheckStatus()
        {
            // The check-all box is ticked only when there is at least one top-level node and every
            // top-level node is checked, so an empty tree leaves it unticked.
            bool isCheckAll = true;
            if (newTreeList1.Nodes.Count <= 0)
            {
                isCheckAll = false;
            }
            else
            {
                foreach (TreeListNode item in newTreeList1.Nodes)
                {
                    if (!item.Checked)
                    {
                        isCheckAll = false;
                        break;
                    }
                }
            }
            ctlMismatchReportChild1.checkEdit1.Checked = isCheckAll;
        }
        /// <summary>
        /// 设置菜单是否可见
        /// </summary>
        public void SetMenuVisible()
        {
            // Hides every bar button first; then only items whose enabled module page Id contains
            // the matching code are revealed, taking that page's icon and translated name.
            foreach (var item in this.ctlMismatchReportChild1.barManager1.Items)
            {
                if (!(item is BarButtonItem))
                {
                    continue;
                }
                BarButtonItem barButtonItem = item as BarButtonItem;
                barButtonItem.Visibility = BarItemVisibility.Never;//141001 新还原其他打开页面还原菜单
            }
            string path = GetMoudleUrl();
            // With no module or page path, or with no pages, every button stays hidden, and the
            // bar and the search area are left as they were.
            if (MyModule.Instance == null || string.IsNullOrEmpty(path))
            {
                return;
            }
            List<Page> lstPage = Landavio.Store.Desktop.CommonControl.MyModule.Instance.GetModulePages(path);
            if (lstPage == null || lstPage.Count <= 0)
            {
                return;
            }
            //取出的查询区
            var opt1 = "";
            var opt2 = "";
            var opt3 = "";
            bool hasMenu = false;
            #region 打开关闭菜单按钮
            foreach (Page dto in lstPage)
            {
                if (dto.IsEnabled != 0)
                {
                    Image image = IconHelper.GetImage(dto.Icon);
                    string pageName = LanguageTranslate.GetText(dto.PageName);
                    // Checked in order as substring matches: F02 reveals Delete, F06 FieldFilter
                    // and F40 ExportToExcel, while F30, F31 and F32 only record icons for the
                    // search buttons.
                    if (dto.Id.Contains("F02")) //删除
                    {
                        ctlMismatchReportChild1.Delete.Glyph = image;
                        ctlMismatchReportChild1.Delete.Caption = pageName;
                        ctlMismatchReportChild1.Delete.Visibility = BarItemVisibility.Always; //开放 才需要显示出来
                        hasMenu = true;
                    }
                    else if (dto.Id.Contains("F06"))//过滤 -> 查询
                    {
                        ctlMismatchReportChild1.FieldFilter.Glyph = image;
                        ctlMismatchReportChild1.FieldFilter.Caption = pageName;
                        ctlMismatchReportChild1.FieldFilter.Visibility = BarItemVisibility.Always;
                        hasMenu = true;
                    }
                    else if (dto.Id.Contains("F40"))//导出Excel
                    {
                        ctlMismatchReportChild1.ExportToExcel.Glyph = image;
                        ctlMismatchReportChild1.ExportToExcel.Caption = pageName;
                        ctlMismatchReportChild1.ExportToExcel.Visibility = BarItemVisibility.Always;
                        hasMenu = true;
                    }
                    else if (dto.Id.Contains("F30"))
                    {
                        opt1 = dto.Icon;
                    }
                    else if (dto.Id.Contains("F31"))
                    {
                        opt2 = dto.Icon;
                    }
                    else if (dto.Id.Contains("F32"))
                    {
                        opt3 = dto.Icon;
                    }
                }
            }
            // When no page revealed Delete, FieldFilter or ExportToExcel, the tree list gets no
            // popup menu.
            if (!hasMenu)
            {
                newTreeList1.TreeListPopupMenu = null;
            }
            #endregion

            //是否有时候会出现全隐藏的情况（需求实际上应该是所有项目出现了问题了，contest右击菜单无权限时也应该出啥都不能右击的情况）
            bool hasVisible = false;
            // The bar is hidden when none of its linked buttons ended up visible.
            foreach (LinkPersistInfo item in ctlMismatchReportChild1.bar1.LinksPersistInfo)
            {
                if (!(item.Item is BarButtonItem))
                {
                    continue;
                }
                BarButtonItem barButtonItem = item.Item as BarButtonItem;
                if (barButtonItem.Visibility == BarItemVisibility.Always)
                {
                    hasVisible = true;
                    break;
                }
            }
            if (!hasVisible)
            {
                ctlMismatchReportChild1.bar1.Visible = false;
            }
            #region 查询区
            // Without an F30 page the top search area is hidden; otherwise the three recorded
            // icons go to InitBtn, with empty strings for any missing F31 or F32.
            if (string.IsNullOrEmpty(opt1))
            {
                ctlSearchTop1.Visible = false;//先影藏改控件
            }
            else
            {
                ctlSearchTop1.InitBtn(opt1, opt2, opt3);

            }
            #endregion
        }
        /// <summary>
        /// Shows the number of top-level nodes and how many of them are checked.
        /// </summary>
        public void SetCount()
        {
            if (newTreeList1.Nodes == null)
            {
                return;
            }
            ctlMismatchReportChild1.lblTotCount.Text = newTreeList1.Nodes.Count.ToString();
            ctlMismatchReportChild1.lblSelectedCount.Text = GetCheckedNodes().Count.ToString();
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="b"></param>
        /// <param name="e"></param>
        /// <param name="tot"></param>
        /// <param name="errText"></param>
        /// <returns></returns>
        public object GetPagedDatas(long b, long e, bool bNeedTransferDate, out long tot, out string errText)
        {
            // Queries rows b to e through LoadTransactionAbnormalLogDatasByCondition, passing the
            // current fields, freshly read search filters and the tree list's sort column and
            // direction; tot receives the total row count.
            tot = 0;
            errText = "";
            return MyModule.Instance.LoadTransactionAbnormalLogDatasByCondition(GetDataFields(), b, e, GetSearchFilter(), newTreeList1.SortColumnFieldName, newTreeList1.IsDescending, out tot, out errText);
        }
        /// <summary>
        /// 获取返回内容是否可继续
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool IsCanGoOn(object obj)
        {
            // True only for a non-empty IList; anything else, null included, stops the paged loop.
            IList lstData = obj as IList;
            if (lstData == null || lstData.Count <= 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取awaitshowtext
        /// </summary>
        /// <param name="curCount"></param>
        /// <param name="totCount"></param>
        /// <returns></returns>
        private string GetWaitText(long curCount, long totCount)
        {
            // Progress text such as "2000/2500".
            return curCount + "/" + totCount;
        }

        /// <summary>
        /// Lock object for FillPagedDatas1.
        /// </summary>
        object ooo = new object();
        /// <summary>
        /// 填充分页部分数据
        /// </summary>
        /// <param name="obj"></param>
        private void FillPagedDatas1(object obj)
        {
            // Monitor.Enter with lockTaken exits only if the lock was actually taken, even when
            // FillPagedDatas throws, so fills run one at a time.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(ooo, ref lockTaken);
                FillPagedDatas(obj);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(ooo);
                }
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="errText"></param>
        /// <returns></returns>
        public object GetData(out string errText)
        {
            //暂停更新，提高效率
            if (MyModule.Instance.ctlTransactionLogMain1 != null && !MyModule.Instance.ctlTransactionLogMain1.IsDisposed)
            {
                // If the transaction log main control exists, its tree list is disabled on that
                // control's UI thread, and this worker spins until the change shows before it
                // queries.
                MyModule.Instance.ctlTransactionLogMain1.BeginInvoke(new ThreadStart(() =>
                {
                    MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled = false;
                }));
                while (MyModule.Instance.ctlTransactionLogMain1.newTreeList1.Enabled)//等执行完毕，暂停就不能退出
                {

                }
            }
            long tot = 0;
            errText = string.Empty;
            // Queries rows 0 to 1000 with the current fields, filters and sort; the total count is
            // not used here, and lstDatas becomes the worker result.
            List<TransactionLog> lstDatas = MyModule.Instance.LoadDatasByCondition(GetDataFields(), 0, 1000, GetSearchFilter(), newTreeList1.SortColumnFieldName, newTreeList1.IsDescending, out tot, out errText);
            return lstDatas;
        }
        /// <summary>
        /// 获取选中的行
        /// </summary>
        /// <returns></returns>
        public List<TreeListNode> GetCheckedNodes()
        {
            // Only top-level nodes are examined; child nodes are not collected.
            List<TreeListNode> list = new List<TreeListNode>();
            foreach (TreeListNode item in this.newTreeList1.Nodes)
            {
                if (item.Checked)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        #endregion
        /// <summary>
        /// 填充分页部分数据
        /// </summary>
        /// <param name="obj"></param>
        public virtual void FillPagedDatas(object obj)
        {
            // Appends a page to the tree list's existing IList data source. The first page,
            // arriving when there is no source yet, becomes the source itself, so later pages are
            // added into that same list. Rebinding through null refreshes the rows, and then
            // counts, buttons and the check-all box are updated.
            IList lstData = obj as IList;
            //treeList上原来已有的
            IList treeListData = this.newTreeList1.DataSource as IList;
            if (treeListData == null)
            {
                treeListData = lstData;
            }
            else
            {
                if (lstData != null && lstData.Count > 0)
                {
                    foreach (var item in lstData)
                    {
                        treeListData.Add(item);
                    }
                }
            }
            newTreeList1.BeginUpdate();
            newTreeList1.DataSource = null;
            newTreeList1.DataSource = treeListData;
            newTreeList1.EndUpdate();
            SetCount();
            SetBtnEnable();
            SetAllCheckStatus();
        }
        #endregion
        #region 查询框
        /// <summary>
        /// 初始化查询框
        /// </summary>
        public void InitSearch()
        {
            // Hides the bottom area and rebuilds the top area from the field list. With no fields,
            // it hides the top area and returns; with no visible FilterType 1 field, the top area
            // is hidden but still initialized.
            this.ctlSearchBottom1.Visible = false;
            List<DataFields> lstDataFields = GetDataFields();
            if (lstDataFields == null || lstDataFields.Count <= 0)
            {
                this.ctlSearchTop1.Visible = false;//先影藏改控件
                return;
            }
            var tempLstDataFields = lstDataFields.Where(p => p.FilterType == (short)1 && p.IsCommonVisible == 1).ToList();
            if (tempLstDataFields == null || tempLstDataFields.Count <= 0)
            {
                this.ctlSearchTop1.Visible = false;//先影藏改控件
            }
            this.ctlSearchTop1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlSearchBottom1.Margin = new System.Windows.Forms.Padding(0);
            this.ctlSearchBottom1.Init(null);//清除数据
            // First call only: shows the script selector and subscribes the selection and save
            // handlers, so repeated ReInit calls do not stack handlers.
            if (isFirstLoad)
            {
                isFirstLoad = false;
                this.ctlSearchTop1.ctlSearchButtones1.ShowScript(true);
                this.ctlSearchTop1.ctlSearchButtones1.ctlScriptSelect1.SelectedIndexChanged += ctlScriptSelect1_SelectedIndexChanged;
                this.ctlSearchTop1.ctlSearchButtones1.btnSaveScript.Click += btnSaveScript_Click;
            }
            // The width returned by the top area's Init sets the minimum scroll width, and the
            // height of 1 sets no vertical minimum.
            int width = this.ctlSearchTop1.Init(lstDataFields);
            this.AutoScrollMinSize = new Size(width, 1);//设置了有滚动条了
            this.m_AutoScrollMinSize = this.AutoScrollMinSize;
        }
        /// <summary>
        /// 设置查询框内容
        /// </summary>
        private void SetSearchFilter()
        {
            // Rebuilds m_lstDataFieldsDto from scratch, adding the top-area values first and then
            // the bottom-area values; null or empty lists add nothing.
            m_lstDataFieldsDto = new List<DataFieldDto>();
            var dtopLst = this.ctlSearchTop1.GetValue();
            //查询区内容
            var dbotLst = this.ctlSearchBottom1.GetValue();//先取查询区值
            if (dtopLst != null && dtopLst.Count > 0)
            {
                m_lstDataFieldsDto.AddRange(dtopLst);
            }
            if (dbotLst != null && dbotLst.Count > 0)
            {
                m_lstDataFieldsDto.AddRange(dbotLst);
            }
        }
        /// <summary>
        /// 获取过滤关键字
        /// </summary>
        /// <returns></returns>
        public List<DataFieldDto> GetSearchFilter()
        {
            // Reads the search controls again on every call, so each query uses their current
            // values.
            SetSearchFilter();
            return m_lstDataFieldsDto;
        }
        #endregion
        #region
        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout: tableLayoutPanel1 has three columns (fill, 30 px gap, 500 px) and three
        /// rows. The top and bottom search areas span all columns in rows 0 and 1, and row 2 holds
        /// the left child in column 0 and the right child in column 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.Add = new DevExpress.XtraBars.BarButtonItem();
            this.Delete = new DevExpress.XtraBars.BarButtonItem();
            this.Edit = new DevExpress.XtraBars.BarButtonItem();
            this.FieldFilter = new DevExpress.XtraBars.BarButtonItem();
            this.Merge = new DevExpress.XtraBars.BarButtonItem();
            this.DeleteScale = new DevExpress.XtraBars.BarButtonItem();
            this.Send = new DevExpress.XtraBars.BarButtonItem();
            this.Recover = new DevExpress.XtraBars.BarButtonItem();
            this.RunAll = new DevExpress.XtraBars.BarButtonItem();
            this.RunNow = new DevExpress.XtraBars.BarButtonItem();
            this.Start = new DevExpress.XtraBars.BarButtonItem();
            this.Stop = new DevExpress.XtraBars.BarButtonItem();
            this.Log = new DevExpress.XtraBars.BarButtonItem();
            this.ExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ReportCheck = new DevExpress.XtraBars.BarButtonItem();
            this.ResetPwd = new DevExpress.XtraBars.BarButtonItem();
            this.SysAllergy = new DevExpress.XtraBars.BarButtonItem();
            this.Back = new DevExpress.XtraBars.BarButtonItem();
            this.GroupByDept = new DevExpress.XtraBars.BarButtonItem();
            this.ScaleConfig = new DevExpress.XtraBars.BarButtonItem();
            this.ScaleAdvConfig = new DevExpress.XtraBars.BarButtonItem();
            this.SysScaleNo = new DevExpress.XtraBars.BarButtonItem();
            this.ScaleTiming = new DevExpress.XtraBars.BarButtonItem();
            this.SynBoothNo = new DevExpress.XtraBars.BarButtonItem();
            this.OnlineReport = new DevExpress.XtraBars.BarButtonItem();
            this.TranferFile = new DevExpress.XtraBars.BarButtonItem();
            this.UpdateSoft = new DevExpress.XtraBars.BarButtonItem();
            this.DirectoryManagerment = new DevExpress.XtraBars.BarButtonItem();
            this.RemoteDesk = new DevExpress.XtraBars.BarButtonItem();
            this.ScaleRoleManagerment = new DevExpress.XtraBars.BarButtonItem();
            this.BackupScaleDb = new DevExpress.XtraBars.BarButtonItem();
            this.RestoreScaleDb = new DevExpress.XtraBars.BarButtonItem();
            this.SysTicketNo = new DevExpress.XtraBars.BarButtonItem();
            this.ctlSearchTop1 = new Landavio.Store.Desktop.CommonControl.ctlSearchTop();
            this.ctlSearchBottom1 = new Landavio.Store.Desktop.CommonControl.ctlSearchBottom();
            this.ctlMismatchReportChild1 = new Landavio.Store.Desktop.CommonControl.ctlMismatchReportChild();
            this.ctlMismatchReportChild2 = new Landavio.Store.Desktop.CommonControl.ctlMismatchReportChild();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn10.Caption = "秤号";
            this.treeListColumn10.FieldName = "treeListColumn2";
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 1;
            this.treeListColumn10.Width = 50;
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeListColumn11.Caption = "PLU号";
            this.treeListColumn11.FieldName = "treeListColumn3";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 2;
            this.treeListColumn11.Width = 55;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanel1.Controls.Add(this.ctlSearchTop1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlSearchBottom1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1059, 730);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.ctlMismatchReportChild1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 48);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(694, 679);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.ctlMismatchReportChild2, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(733, 48);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(494, 679);
            this.tableLayoutPanel4.TabIndex = 6;
            // 
            // Add
            // 
            this.Add.Caption = "新增";
            this.Add.Id = 25;
            this.Add.Name = "Add";
            // 
            // Delete
            // 
            this.Delete.Caption = "删除";
            this.Delete.Id = 27;
            this.Delete.Name = "Delete";
            // 
            // Edit
            // 
            this.Edit.Caption = "修改";
            this.Edit.Id = 28;
            this.Edit.Name = "Edit";
            // 
            // FieldFilter
            // 
            this.FieldFilter.Caption = "过滤";
            this.FieldFilter.Id = 31;
            this.FieldFilter.Name = "FieldFilter";
            // 
            // Merge
            // 
            this.Merge.Caption = "合并";
            this.Merge.Id = 46;
            this.Merge.Name = "Merge";
            // 
            // DeleteScale
            // 
            this.DeleteScale.Caption = "删除秤内";
            this.DeleteScale.Id = 36;
            this.DeleteScale.Name = "DeleteScale";
            // 
            // Send
            // 
            this.Send.Caption = "下发";
            this.Send.Id = 34;
            this.Send.Name = "Send";
            // 
            // Recover
            // 
            this.Recover.Caption = "回收";
            this.Recover.Id = 37;
            this.Recover.Name = "Recover";
            // 
            // RunAll
            // 
            this.RunAll.Caption = "全部执行";
            this.RunAll.Id = 63;
            this.RunAll.Name = "RunAll";
            // 
            // RunNow
            // 
            this.RunNow.Caption = "立即";
            this.RunNow.Id = 48;
            this.RunNow.Name = "RunNow";
            // 
            // Start
            // 
            this.Start.Caption = "开始";
            this.Start.Id = 49;
            this.Start.Name = "Start";
            // 
            // Stop
            // 
            this.Stop.Caption = "暂停";
            this.Stop.Id = 50;
            this.Stop.Name = "Stop";
            // 
            // Log
            // 
            this.Log.Caption = "日志";
            this.Log.Id = 51;
            this.Log.Name = "Log";
            // 
            // ExportToExcel
            // 
            this.ExportToExcel.Caption = "导出Excel";
            this.ExportToExcel.Id = 52;
            this.ExportToExcel.Name = "ExportToExcel";
            // 
            // ReportCheck
            // 
            this.ReportCheck.Caption = "流水检查";
            this.ReportCheck.Id = 64;
            this.ReportCheck.Name = "ReportCheck";
            // 
            // ResetPwd
            // 
            this.ResetPwd.Caption = "重置密码";
            this.ResetPwd.Id = 54;
            this.ResetPwd.Name = "ResetPwd";
            // 
            // SysAllergy
            // 
            this.SysAllergy.Caption = "同步过敏源";
            this.SysAllergy.Id = 59;
            this.SysAllergy.Name = "SysAllergy";
            // 
            // Back
            // 
            this.Back.Caption = "后退";
            this.Back.Id = 43;
            this.Back.Name = "Back";
            // 
            // GroupByDept
            // 
            this.GroupByDept.Caption = "按部门分组";
            this.GroupByDept.Id = 44;
            this.GroupByDept.Name = "GroupByDept";
            // 
            // ScaleConfig
            // 
            this.ScaleConfig.Caption = "秤配置";
            this.ScaleConfig.Id = 40;
            this.ScaleConfig.Name = "ScaleConfig";
            // 
            // ScaleAdvConfig
            // 
            this.ScaleAdvConfig.Caption = "秤高级配置";
            this.ScaleAdvConfig.Id = 53;
            this.ScaleAdvConfig.Name = "ScaleAdvConfig";
            // 
            // SysScaleNo
            // 
            this.SysScaleNo.Caption = "同步";
            this.SysScaleNo.Id = 55;
            this.SysScaleNo.Name = "SysScaleNo";
            // 
            // ScaleTiming
            // 
            this.ScaleTiming.Caption = "校时";
            this.ScaleTiming.Id = 58;
            this.ScaleTiming.Name = "ScaleTiming";
            // 
            // SynBoothNo
            // 
            this.SynBoothNo.Caption = "同步摊位号";
            this.SynBoothNo.Id = 68;
            this.SynBoothNo.Name = "SynBoothNo";
            // 
            // OnlineReport
            // 
            this.OnlineReport.Caption = "在线报表";
            this.OnlineReport.Id = 47;
            this.OnlineReport.Name = "OnlineReport";
            // 
            // TranferFile
            // 
            this.TranferFile.Caption = "文件传输";
            this.TranferFile.Id = 56;
            this.TranferFile.Name = "TranferFile";
            // 
            // UpdateSoft
            // 
            this.UpdateSoft.Caption = "更新固件";
            this.UpdateSoft.Id = 57;
            this.UpdateSoft.Name = "UpdateSoft";
            // 
            // DirectoryManagerment
            // 
            this.DirectoryManagerment.Caption = "目录管理";
            this.DirectoryManagerment.Id = 60;
            this.DirectoryManagerment.Name = "DirectoryManagerment";
            // 
            // RemoteDesk
            // 
            this.RemoteDesk.Caption = "远程桌面";
            this.RemoteDesk.Id = 62;
            this.RemoteDesk.Name = "RemoteDesk";
            // 
            // ScaleRoleManagerment
            // 
            this.ScaleRoleManagerment.Caption = "秤权限管理";
            this.ScaleRoleManagerment.Id = 61;
            this.ScaleRoleManagerment.Name = "ScaleRoleManagerment";
            // 
            // BackupScaleDb
            // 
            this.BackupScaleDb.Caption = "备份秤内数据库";
            this.BackupScaleDb.Id = 65;
            this.BackupScaleDb.Name = "BackupScaleDb";
            // 
            // RestoreScaleDb
            // 
            this.RestoreScaleDb.Caption = "恢复秤内数据库";
            this.RestoreScaleDb.Id = 66;
            this.RestoreScaleDb.Name = "RestoreScaleDb";
            // 
            // SysTicketNo
            // 
            this.SysTicketNo.Caption = "同步收据号";
            this.SysTicketNo.Id = 67;
            this.SysTicketNo.Name = "SysTicketNo";
            // 
            // ctlSearchTop1
            // 
            this.ctlSearchTop1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSearchTop1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSearchTop1.Appearance.Options.UseFont = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ctlSearchTop1, 3);
            this.ctlSearchTop1.Location = new System.Drawing.Point(6, 10);
            this.ctlSearchTop1.Margin = new System.Windows.Forms.Padding(6, 10, 6, 3);
            this.ctlSearchTop1.Name = "ctlSearchTop1";
            this.ctlSearchTop1.Size = new System.Drawing.Size(1218, 32);
            this.ctlSearchTop1.TabIndex = 8;
            // 
            // ctlSearchBottom1
            // 
            this.ctlSearchBottom1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlSearchBottom1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSearchBottom1.Appearance.Options.UseFont = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ctlSearchBottom1, 3);
            this.ctlSearchBottom1.Location = new System.Drawing.Point(6, 48);
            this.ctlSearchBottom1.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.ctlSearchBottom1.Name = "ctlSearchBottom1";
            this.ctlSearchBottom1.Size = new System.Drawing.Size(1247, 30);
            this.ctlSearchBottom1.TabIndex = 7;
            // 
            // ctlMismatchReportChild1
            // 
            this.ctlMismatchReportChild1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMismatchReportChild1.Location = new System.Drawing.Point(3, 3);
            this.ctlMismatchReportChild1.Name = "ctlMismatchReportChild1";
            this.ctlMismatchReportChild1.Size = new System.Drawing.Size(688, 673);
            this.ctlMismatchReportChild1.TabIndex = 0;
            // 
            // ctlMismatchReportChild2
            // 
            this.ctlMismatchReportChild2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMismatchReportChild2.Location = new System.Drawing.Point(3, 3);
            this.ctlMismatchReportChild2.Name = "ctlMismatchReportChild2";
            this.ctlMismatchReportChild2.Size = new System.Drawing.Size(488, 673);
            this.ctlMismatchReportChild2.TabIndex = 0;
            // 
            // ctlMismatchReport
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlMismatchReport";
            this.Size = new System.Drawing.Size(1059, 730);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Created and captioned in InitializeComponent; SetLanguage, SetMenuVisible and the click
        /// handling refer to the items of ctlMismatchReportChild1, not to these.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem Add;
        public DevExpress.XtraBars.BarButtonItem Delete;
        public DevExpress.XtraBars.BarButtonItem Edit;
        public DevExpress.XtraBars.BarButtonItem FieldFilter;
        public DevExpress.XtraBars.BarButtonItem Merge;
        public DevExpress.XtraBars.BarButtonItem DeleteScale;
        public DevExpress.XtraBars.BarButtonItem Send;
        public DevExpress.XtraBars.BarButtonItem Recover;
        public DevExpress.XtraBars.BarButtonItem RunAll;
        public DevExpress.XtraBars.BarButtonItem RunNow;
        public DevExpress.XtraBars.BarButtonItem Start;
        public DevExpress.XtraBars.BarButtonItem Stop;
        public DevExpress.XtraBars.BarButtonItem Log;
        public DevExpress.XtraBars.BarButtonItem ExportToExcel;
        public DevExpress.XtraBars.BarButtonItem ReportCheck;
        public DevExpress.XtraBars.BarButtonItem ResetPwd;
        public DevExpress.XtraBars.BarButtonItem SysAllergy;
        public DevExpress.XtraBars.BarButtonItem Back;
        public DevExpress.XtraBars.BarButtonItem GroupByDept;
        public DevExpress.XtraBars.BarButtonItem ScaleConfig;
        public DevExpress.XtraBars.BarButtonItem ScaleAdvConfig;
        public DevExpress.XtraBars.BarButtonItem SysScaleNo;
        public DevExpress.XtraBars.BarButtonItem ScaleTiming;
        public DevExpress.XtraBars.BarButtonItem SynBoothNo;
        public DevExpress.XtraBars.BarButtonItem OnlineReport;
        public DevExpress.XtraBars.BarButtonItem TranferFile;
        public DevExpress.XtraBars.BarButtonItem UpdateSoft;
        public DevExpress.XtraBars.BarButtonItem DirectoryManagerment;
        public DevExpress.XtraBars.BarButtonItem RemoteDesk;
        public DevExpress.XtraBars.BarButtonItem ScaleRoleManagerment;
        public DevExpress.XtraBars.BarButtonItem BackupScaleDb;
        public DevExpress.XtraBars.BarButtonItem RestoreScaleDb;
        public DevExpress.XtraBars.BarButtonItem SysTicketNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Bottom search area: it is filled from script filters, supplies the second part of the
        /// query filters, and provides the filters saved with a script.
        /// </summary>
        private Landavio.Store.Desktop.CommonControl.ctlSearchBottom ctlSearchBottom1;
        /// <summary>
        /// Left child panel holding newTreeList1, the bar menu, the count labels and the check-all
        /// box.
        /// </summary>
        private Landavio.Store.Desktop.CommonControl.ctlMismatchReportChild ctlMismatchReportChild1;
        private Landavio.Store.Desktop.CommonControl.ctlMismatchReportChild ctlMismatchReportChild2;
        /// <summary>
        /// Top search area: a null from its GetValue stops LoadData, and its values come first in
        /// the query filters.
        /// </summary>
        private Landavio.Store.Desktop.CommonControl.ctlSearchTop ctlSearchTop1;
    }
}
