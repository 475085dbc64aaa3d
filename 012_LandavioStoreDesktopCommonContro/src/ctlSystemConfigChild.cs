/*
 * Builds a scrolling form of editor rows from a list of DataFields and converts between those
 * editors and ScaleKeyConfig records. Init keeps fields whose IsCommonVisible and IsEditVisible
 * are both 1 and adds one row per field through AddControl. It inserts a 10-pixel separator line
 * each time FieldGroup changes and sums the row heights for the scroll area. Then FillData loads
 * the stored records for m_configType and pushes each value into the control whose Name equals the
 * record Id. GetValue walks the same controls back, using each control's Tag as its DataFields.
 * The host must set m_configType before calling Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace  Landavio.Store.Desktop.CommonControl
{
    public partial class ctlSystemConfigChild : XtraUserControl
    {
        /// <summary>
        /// Sum of the row heights and separators plus a 6-pixel pad. It sets the vertical
        /// AutoScrollMinSize and is 0 until Init builds rows.
        /// </summary>
        private int m_height = 0;
        private TableLayoutPanel m_myLayoutPanel;
        private List<DataFields> m_lstDataFields;
        private List<DataFields> m_lstAllDataFields;
        /// <summary>
        /// 0 or 1, set by the host before Init; FillData passes it to LoadAllScaleKeyConfig.
        /// </summary>
        public int m_configType;
        public ctlSystemConfigChild()
        {
            InitializeComponent();
        }
        public int GetHeight()
        {
            return m_height;
        }

        public void SetReadOnly()
        {
            // Labels are skipped. Any other control that does not implement ICommonCtl is left
            // unchanged.
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is LabelControl)
                {
                    continue;
                }
                var ctlBase = ctl as ICommonCtl;
                if (ctlBase != null)
                {
                    ctlBase.SetReadOnly(true);
                }
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="lstDataFields"></param>
        public void Init(List<DataFields> lstDataFields)
        {
            // With no fields, Init returns before the layout panel is created, so there are no
            // rows and m_height stays 0.
            if (lstDataFields == null || lstDataFields.Count <= 0)
            {
                return;
            }
            m_lstAllDataFields = lstDataFields;
            m_lstDataFields = lstDataFields.Where(p => p.IsCommonVisible == 1 && p.IsEditVisible ==1 ).ToList();

            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            this.Controls.Add(m_myLayoutPanel);
            m_myLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            m_myLayoutPanel.ColumnCount = 3;
            // The starting count is the field count plus one. Each separator added in the loop
            // raises it by one more.
            m_myLayoutPanel.RowCount = m_lstDataFields.Count + 1;

            // Column 0 sizes to its labels and column 1 takes the remaining width.
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            int i = 0;
            m_height = 0;
            string strOldFieldGroup = "";
            foreach (var data in m_lstDataFields)
            {
                string strFieldGroup = "";
                if (data.FieldGroup != null)
                {
                    strFieldGroup = data.FieldGroup;
                }
                // The first row never gets a separator, and a null group counts as "". For groups
                // A, A, B the rows are 0 and 1 for A, 2 for the separator and 3 for B.
                if (i != 0 && strOldFieldGroup != strFieldGroup)
                {
                    this.m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10));
                    var tmpLine = new ctlLine();
                    tmpLine.Dock = DockStyle.Fill;
                    tmpLine.Margin = new Padding(CommonMethods.ControlLeftSpace, 0, CommonMethods.ControlLeftSpace, 0);
                    this.m_myLayoutPanel.Controls.Add(tmpLine, 0, i);
                    m_myLayoutPanel.SetColumnSpan(tmpLine, 3);
                    i++;
                    m_myLayoutPanel.RowCount++;
                    m_height = m_height + 10;
                }
                strOldFieldGroup = strFieldGroup;
                m_height = m_height + AddControl(data, i);
                i++;
            }

            // The percent row takes up spare height below the fields, and a fixed 100-pixel row
            // follows it.
            this.m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));

            m_myLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

            // For example, two 28-pixel rows and one separator give 66; adding 6 makes a scroll
            // minimum of 100 by 72.
            m_height += 6;
            this.AutoScrollMinSize = new System.Drawing.Size(100, m_height);
            // Clicking the panel or scrolling the control calls the same handler, which focuses
            // the control once.
            m_myLayoutPanel.Click += m_myLayoutPanel_Click;
            this.Scroll += ctlFilterChild_Scroll;
            FillData();
        }

        /// <summary>
        /// 将值填充到控件中
        /// </summary>
        private void FillData()
        {
            // Nothing is filled when no records come back, so the controls keep the values GetCtl
            // gave them.
            var lstModel = MyModule.Instance.LoadAllScaleKeyConfig(m_configType);
            if (lstModel == null || lstModel.Count == 0)
            {
                return;
            }
            foreach (var model in lstModel)
            {
                Control ctrl = FindCtrByColumnName(model.Id);
                if (ctrl == null)
                {
                    continue;
                }
                if (ctrl is MyCheckEdit)
                {
                    var ctl = (ctrl as MyCheckEdit);
                    // The comparison ignores case, and any value other than "true" clears the box.
                    ctl.Checked = (model.ConfigValue.ToLower() == "true") ? true : false;
                }
                else if (ctrl is MyComboBoxEditInt)
                {
                    var ctl = (ctrl as MyComboBoxEditInt);
                    int tmp = 0;
                    // A value that does not parse leaves tmp at 0, so the combo gets 0.
                    int.TryParse(model.ConfigValue, out tmp);
                    ctl.SetNotEmptySingleValue(tmp);
                }
                else if (ctrl is MyComboBoxEdit)
                {
                    var ctl = (ctrl as MyComboBoxEdit);
                    int tmp = 0;
                    int.TryParse(model.ConfigValue, out tmp);
                    // The value is read as a plain index, which matches GetValue storing
                    // SelectedIndex as text.
                    ctl.SelectedIndex = tmp;
                }
                else if (ctrl is MyTextBox)
                {
                    var ctl = (ctrl as MyTextBox);
                    ctl.Text = model.ConfigValue;
                }
            }
        }

        /// <summary>
        /// 根据列名找到对应的控件
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public Control FindCtrByColumnName(string columnName)
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                // The first non-label control with that Name wins.
                if ((item.Name == columnName) && (!(item is LabelControl)))
                {
                    return item;
                }
            }
            return null;
        }


        /// <summary>
        /// 滚动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ctlFilterChild_Scroll(object sender, ScrollEventArgs e)
        {
            m_myLayoutPanel_Click(null, null);
        }

        /// <summary>
        /// Set to false after the first focus, so later clicks and scrolls do nothing.
        /// </summary>
        bool isFirst = true;
        //解决某个问题而加入的，当鼠标滚动到底部时会滚动不到最上面去，点一下空白处即可。
        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            if (isFirst == true)
            {
                this.Focus();
                isFirst = false;
            }
        }

        /// <summary>
        /// 添加一行控件
        /// </summary>
        /// <param name="dataFields"></param>
        /// <param name="rowIndex"></param>
        private int AddControl(DataFields dataFields, int rowIndex)
        {
            // 28 is only the starting value; it is replaced by GetCtlHeight once the control
            // implements ICommonCtl.
            int controlHeight = 28;
            Control ctl = CommonCtlHelper.GetCtl(dataFields, true);
            if (ctl == null)
            {
                return 0;
            }
            if (ctl is MyComboBoxEditInt)
            {
                var tmpCtr = ctl as MyComboBoxEditInt;
                // The first list item is dropped here. The index written by FillData and read by
                // GetValue counts from the items that remain.
                tmpCtr.Properties.Items.RemoveAt(0);
            }
            if (ctl is MyComboBoxEdit)
            {
                var tmpCtr = ctl as MyComboBoxEdit;
                tmpCtr.Properties.Items.RemoveAt(0);
            }

            var ctlBase = ctl as ICommonCtl;
            if (ctlBase == null)
            {
                // A control without ICommonCtl adds no row style or label and contributes 0 to the
                // height.
                return 0;
            }
            controlHeight = ctlBase.GetCtlHeight();
            // Each field row is fixed at the control's own height, and that same number is
            // returned to Init.
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, controlHeight));

            //CheckEdit没有Label提示
            if (ctl == null || !(ctl is CheckEdit))
            {
                // The caption label goes in column 0, and the editor goes in column 1 further
                // down.
                var tmpLabel = new LabelControl
                {
                    Text = dataFields.CaptionName,
                    Anchor = (AnchorStyles.Left),
                    Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3)
                };
                m_myLayoutPanel.Controls.Add(tmpLabel, 0, rowIndex);
            }

            if (ctl != null)
            {
                if (ctl is MemoEdit)
                {
                    ctl.Margin = new Padding(CommonMethods.ControlSpace, 3, CommonMethods.ControlLeftSpace, 3);
                }
                //MyCheckEdit需要特殊处理，要不然排版就跟其它相比少了一列。
                if (ctl is MyCheckEdit)
                {
                    // A check edit has no label, so it starts in column 0 and spans two columns.
                    // The 17-pixel left margin lines up its box with the other rows.
                    ctl.Margin = new Padding(17, 3, 3, 3);
                    ctl.Anchor = (AnchorStyles.Left);
                    m_myLayoutPanel.Controls.Add(ctl, 0, rowIndex);
                    m_myLayoutPanel.SetColumnSpan(ctl, 2);
                }
                else
                {
                    m_myLayoutPanel.Controls.Add(ctl, 1, rowIndex);
                }
            }
            return controlHeight;
        }

        /// <summary>
        /// 获取值
        /// </summary>
        /// <returns></returns>
        public List<ScaleKeyConfig> GetValue()
        {
            List<ScaleKeyConfig> lstModel = new List<ScaleKeyConfig>();
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is LabelControl)
                {
                    continue;
                }
                // Controls whose Tag is not a DataFields produce no record.
                var dataFields = ctl.Tag as DataFields;
                if (dataFields == null)
                {
                    continue;
                }
                var model = new ScaleKeyConfig();
                model.MDatetime = DateTime.Now;
                // Every record is stamped with the current time, the current user's Id and
                // location 0.
                model.Modifier = CurrentUser.Id;
                model.MLocation = 0;
                model.Id = dataFields.FieldName;
                // The record is added before its value is set, so a control of any other type
                // still yields a record with ConfigValue unset.
                lstModel.Add(model);

                if (ctl is MyCheckEdit)
                {
                    var tmpCtl = ctl as MyCheckEdit;
                    model.ConfigValue = tmpCtl.Checked ? "true" : "false";
                }
                else if (ctl is MyComboBoxEditInt)
                {
                    var tmpCtl = ctl as MyComboBoxEditInt;
                    string value = "";
                    // The text of the non-empty selection is returned through the ref argument.
                    tmpCtl.GetNotEmptyTextValue(ref value);
                    model.ConfigValue = value;
                }
                else if (ctl is MyComboBoxEdit)
                {
                    var tmpCtl = ctl as MyComboBoxEdit;
                    model.ConfigValue = tmpCtl.SelectedIndex.ToString();
                }
                else if (ctl is MyTextBox)
                {
                    var tmpCtl = ctl as MyTextBox;
                    // The first text box that fails validation gets focus, and the whole result
                    // becomes null. Records built so far are discarded.
                    if (tmpCtl.ValidateData() == false)
                    {
                        tmpCtl.Focus();
                        return null;
                    }
                    model.ConfigValue = tmpCtl.Text;
                }
            }
            return lstModel;
        }
    }
}
