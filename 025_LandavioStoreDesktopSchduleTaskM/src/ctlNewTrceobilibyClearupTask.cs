/*
 * Edits a trace-code cleanup task by moving a TaskTraceCleanup entity into and out of the
 * controls. The constructor builds the controls, applies translated captions and wires the
 * handlers, running each handler once so dependent controls start in a consistent state. FillData
 * pushes an entity into the controls, and GetValue reads it back, turning each check box into a
 * 1/0 short. GroupSize and SortRule are set only when re-sorting is checked and are null
 * otherwise. OK runs Checking, which marks every missing or out-of-range field before the form's
 * DialogResult is set; Cancel closes the form.
 */
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Landavio.Store.Service;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Landavio.Store.Desktop.SchduleTaskModule
{
    /// <summary>
    /// 创建一个追溯码清理的任务
    /// </summary>
    public partial class ctlNewTrceobilibyClearupTask : XtraUserControl
    {
        #region  Construction

        /// <summary>
        /// 契约函数：
        /// 前置条件：无。
        /// 后置条件：窗体被正确初始化等候调用。
        /// </summary>
        public ctlNewTrceobilibyClearupTask()
        {
            this.InitializeComponent();
            SetLanguage();
            // Handlers are attached here and run immediately, so the folder list and the read-only
            // state of the limit and sort-rule fields match the initial selections.
            InitEvent();

            this.cbeDataType.InitTrceobiliby();

            this.txtUpperLimit.SetNumberText(1, 64, 0);

            this.cbSynNationalCode.Visible = false;

            //初始化排序规则下拉列表框
            this.ceSortRule.Init("SortRuleEnum");
            this.ceSortRule.SetTag((DataFields)null);
            // After the first entry is removed, a list index maps to a sort rule by adding one:
            // index 0 is rule 1 and index 1 is rule 2. GetValue and FillData both rely on this
            // offset.
            this.ceSortRule.Properties.Items.RemoveAt(0);//排除全部，后台无全部枚举
        }

        #endregion

        #region  Public Function

        /// <summary>
        /// 获取当前的控件值
        /// </summary>
        /// <returns></returns>
        public TaskTraceCleanup GetValue()
        {
            TaskTraceCleanup entity = new TaskTraceCleanup();

            string dataType = this.cbeDataType.GetCurrent();

            // Only the TRACEABILITY type gives 1; any other value, including an empty selection,
            // gives 0.
            entity.IsPrivateTrace = dataType == DataTypeEnum.TRACEABILITY.ToString() ? (short)1 : (short)0;
            int tagFolderNo = 0;
            // If the folder number does not parse, TryParse leaves 0, so FolderNo becomes 0.
            int.TryParse(this.cbeSeleteData.GetFolderNo(), out tagFolderNo);
            entity.FolderNo = tagFolderNo;

            entity.IsSynNationalCode = this.cbSynNationalCode.Checked ? (short)1 : (short)0;

            entity.IsSynTraceChain = this.cbSynChainInfo.Checked ? (short)1 : (short)0;

            entity.IsResort = this.cbResort.Checked ? (short)1 : (short)0;

            if (this.cbResort.Checked)
            {
                int value = 0;
                // Unparsable text gives 0 here, but Checking rejects it first because 0 is outside
                // 1~64.
                int.TryParse(this.txtUpperLimit.Text, out value);
                entity.GroupSize = value;
                // A selected index of 1 is stored as sort rule 2.
                entity.SortRule = this.ceSortRule.SelectedIndex + 1;
            }
            else
            {
                entity.GroupSize = null;
                entity.SortRule = null;
            }

            entity.IsExpiredDateCheck = this.ceDeleteOutTime.Checked ? (short)1 : (short)0;

            return entity;
        }

        /// <summary>
        /// 填数据
        /// </summary>
        /// <param name="data"></param>
        public void FillData(TaskTraceCleanup data)
        {
            // A null entity leaves the controls unchanged.
            if (data == null)
            {
                return;
            }

            string dataType = data.IsPrivateTrace == 1 ? DataTypeEnum.TRACEABILITY.ToString() : DataTypeEnum.PUBLIC_TRACEABILITY.ToString();
            // The type is set before the folder because the type's change handler re-initialises
            // the folder list.
            this.cbeDataType.SetSingleValue(dataType);


            this.cbeSeleteData.SetFolderNo(data.FolderNo);

            this.cbSynNationalCode.Checked = data.IsSynNationalCode == 1;
            this.cbSynChainInfo.Checked = data.IsSynTraceChain == 1;
            // If this changes the check state, the re-sort handler fires, clears the limit text
            // and resets the sort rule. The stored GroupSize and SortRule are therefore applied
            // after it.
            this.cbResort.Checked = data.IsResort == 1;

            if (data.GroupSize != null)
            {
                this.txtUpperLimit.Text = data.GroupSize.ToString();
            }

            if (data.SortRule != null)
            {
                // Reverses the offset in GetValue: a stored rule of 2 selects index 1.
                this.ceSortRule.SelectedIndex = data.SortRule.Value - 1;
            }

            this.ceDeleteOutTime.Checked = data.IsExpiredDateCheck == 1;
        }

        #endregion


        #region  Private Function

        /// <summary>
        /// 契约函数：
        /// 前置条件：窗体对象已经成功进行了声明和初始化
        /// 后置条件：无。
        /// </summary>
        private void InitEvent()
        {
            this.cbeDataType.SelectedIndexChanged += new EventHandler(cbeDataType_SelectedIndexChanged);
            // Called with null arguments; neither handler reads its sender or event arguments.
            cbeDataType_SelectedIndexChanged(null, null);
            this.cbResort.CheckedChanged += new EventHandler(cbResort_CheckedChanged);
            cbResort_CheckedChanged(null, null);

            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnOK.Click += new EventHandler(btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog result stays unset while any field fails validation, so the form remains
            // open for correction.
            if (!this.Checking())
            {
                return;
            }
            // Setting DialogResult on the hosting form ends a modal dialog with OK.
            this.FindForm().DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }


        /// <summary>
        /// 重新排序勾选发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbResort_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling re-sort always discards the limit text. When re-sort is turned on, index 1
            // (sort rule 2) is preselected; when it is turned off, the selection is cleared.
            this.txtUpperLimit.Text = "";
            if (this.cbResort.Checked)
            {
                this.ceSortRule.SelectedIndex = 1;
            }
            else
            {
                this.ceSortRule.SelectedIndex = -1;
            }

            // The limit and sort-rule fields can be edited only while re-sort is checked.
            this.txtUpperLimit.Properties.ReadOnly = !this.cbResort.Checked;
            this.ceSortRule.Properties.ReadOnly = !this.cbResort.Checked;
        }


        /// <summary>
        /// 追溯码类型变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string dataTypeString = cbeDataType.GetCurrent();
            // With no data type selected, the folder selector is disabled because its list is
            // built from the type.
            if (string.IsNullOrEmpty(dataTypeString))
            {
                this.cbeSeleteData.Enabled = false;
            }
            else
            {
                this.cbeSeleteData.Enabled = true;
                this.cbeSeleteData.FolderName = dataTypeString;
                // The folder list is rebuilt for the chosen type on every type change.
                this.cbeSeleteData.Init("DataFolder", null, false);
            }
            // The national-code option applies only to the TRACEABILITY type. When it is hidden it
            // is also unchecked, so GetValue cannot report a hidden option as 1.
            this.cbSynNationalCode.Visible = (dataTypeString == DataTypeEnum.TRACEABILITY.ToString());
            if (!this.cbSynNationalCode.Visible)
            {
                this.cbSynNationalCode.Checked = false;
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns>验证是否通过</returns>
        private bool Checking()
        {
            // Every check runs, so all failing fields get a tip at once. Focus goes to the first
            // failing control in the order type, folder, limit, sort rule.
            Control focus = null;
            ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(this.cbeDataType.Text))
            {
                if (focus == null)
                {
                    focus = this.cbeDataType;
                }
                ErrorNote.ShowTip(this.cbeDataType, LanguageTranslate.GetText("ui_common_must"));
            }

            if (string.IsNullOrEmpty(this.cbeSeleteData.Text))
            {
                if (focus == null)
                {
                    focus = this.cbeSeleteData;
                }
                ErrorNote.ShowTip(this.cbeSeleteData, LanguageTranslate.GetText("ui_common_must"));
            }

            // The limit and sort rule are required only when re-sorting is on, which matches
            // GetValue leaving them null otherwise.
            if (this.cbResort.Checked)
            {
                if (string.IsNullOrEmpty(this.txtUpperLimit.Text))
                {
                    if (focus == null)
                    {
                        focus = this.txtUpperLimit;
                    }
                    ErrorNote.ShowTip(this.txtUpperLimit, LanguageTranslate.GetText("ui_common_must"));
                }
                else
                {
                    int uplimit = 0;
                    // Non-numeric text leaves uplimit at 0, so it fails the range test. For
                    // example, "abc" and "65" are both rejected, while "64" passes.
                    int.TryParse(this.txtUpperLimit.Text, out uplimit);
                    if (uplimit < 1 || uplimit > 64)
                    { 
                        if (focus == null)
                        {
                            focus = this.txtUpperLimit;
                        }
                        ErrorNote.ShowTip(this.txtUpperLimit, LanguageTranslate.GetText("ui_common_area") + " 1~64");
                    }
                }

                if (string.IsNullOrEmpty(this.ceSortRule.Text))
                {
                    if (focus == null)
                    {
                        focus = this.ceSortRule;
                    }
                    ErrorNote.ShowTip(this.ceSortRule, LanguageTranslate.GetText("ui_common_must"));
                }
            }

            // A non-null focus means at least one check failed.
            if (focus != null)
            {
                focus.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        private void SetLanguage()
        {
            // Replaces the fixed captions set in InitializeComponent with translated text. This
            // runs before the handlers are wired.
            this.gcSendType.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_type");
            this.groupControl1.Text = LanguageTranslate.GetText("message_error_import_null_select");
            this.cbSynNationalCode.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_syn_national_code");
            this.cbSynChainInfo.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_syn_chain");
            this.cbResort.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_resort");
            this.lblUpperLimit.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_plu_limit");
            this.lblSortRule.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_sort_ruler");
            this.btnOK.Text = CommonText.GetCommonText(Desktop.Common.TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(Desktop.Common.TextType.Cancel);
            this.ceDeleteOutTime.Text = LanguageTranslate.GetText("ui_traceability_cleanup_task_expired_date_check");
        }
        #endregion
    }
}
