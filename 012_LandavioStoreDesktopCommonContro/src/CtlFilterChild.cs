/*
 * Builds a scrollable list of filter fields from a list of DataFields. Each field gets a CheckBox
 * caption in column 0 and, when it has a default value, a value control in column 2. Rows are
 * grouped by FieldGroup, with a thin separator line between groups. A group-root check box enables
 * or disables the rest of its group and clears them. GetValue writes each check state and value
 * back into the same DataFields objects, which serve as the check boxes' Tags. CheckChanged fires
 * once after Init and on user clicks, and CheckBoxCheckedChanged fires on every check change.
 */
using System;
using Landavio.Store.Domain.Entity;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using Landavio.Store.Domain;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Service;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using log4net;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlFilterChild : DevExpress.XtraEditors.XtraUserControl
    {
        //高度
        int m_height = 0;

        //布局控件
        TableLayoutPanel m_myLayoutPanel;

        //明细数据
        List<DataFields> m_lstDataFields;
        /// <summary>
        /// Makes the first click or scroll take focus only once.
        /// </summary>
        private bool isFirst = true;
        public ctlFilterChild(int no)
        {
            InitializeComponent();
            // Stored and passed to every ctlPreview value control that AddControl creates.
            fonderNo = no;
        }


        /// <summary>
        /// 选择改变的事件
        /// </summary>
        public event EventHandler CheckChanged;

        /// <summary>
        /// 复选框改变的事件
        /// </summary>
        public event CheckBoxCheckedChangedHandle CheckBoxCheckedChanged;

        //得到的高度
        public int GetHeight()
        {
            return m_height;
        }

        //初始化布局面板
        public void Init(List<DataFields> lstDataFields)
        {
            // For a null or empty list nothing is built; the Find, GetValue, SetCheckAll and
            // IsAllSelect methods walk m_myLayoutPanel, which exists only after Init has built it.
            if (lstDataFields == null || lstDataFields.Count <= 0) return;
            this.m_lstDataFields = lstDataFields;

            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            this.Controls.Add(m_myLayoutPanel);

            m_myLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            m_myLayoutPanel.ColumnCount = 3;
            // One row per field plus a trailing filler row; every separator added below raises the
            // count by one.
            m_myLayoutPanel.RowCount = lstDataFields.Count + 1;

            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            int rowIndex = 0;
            m_height = 0;

            string lastFieldGroup = "";
            string rootFieldGroup = "";
            bool isRootChecked = false;

            foreach (DataFields dataFields in lstDataFields)
            {
                string fieldGroup = dataFields.FieldGroup;
                if (rowIndex != 0)
                {
                    // For fields in groups A, A, B, a separator goes into row 2 and B moves to row
                    // 3; the first field never gets one.
                    if (lastFieldGroup != fieldGroup)
                    {
                        // A new group starts unrooted, so its fields are not indented unless a
                        // root row of this group comes first.
                        rootFieldGroup = "";
                        //自动加入一个空行
                        m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10));

                        ctlLine ctlLine = new ctlLine();
                        ctlLine.Dock = DockStyle.Fill;
                        ctlLine.Margin = new Padding(CommonMethods.ControlLeftSpace, 0, CommonMethods.ControlLeftSpace, 0);
                        m_myLayoutPanel.Controls.Add(ctlLine, 0, rowIndex);
                        m_myLayoutPanel.SetColumnSpan(ctlLine, 3);

                        rowIndex++;
                        m_myLayoutPanel.RowCount += 1;
                        m_height += 10;
                    }
                }

                bool isNeedSujin = false;
                // A root sets the group and whether it is checked; later rows of that same group
                // are indented, and they are enabled only when the root is checked.
                if (dataFields.IsGroupRoot == 1)
                {
                    rootFieldGroup = fieldGroup;
                    isNeedSujin = false;
                    isRootChecked = dataFields.IsCommonVisible == 1;
                }
                else if (!string.IsNullOrEmpty(rootFieldGroup) && rootFieldGroup == fieldGroup)
                {
                    isNeedSujin = true;
                }

                lastFieldGroup = fieldGroup;
                //先添加控件
                m_height += AddControl(dataFields, rowIndex, isNeedSujin, isRootChecked);

                rowIndex++;
            }
            //隐藏到最后一行
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            m_myLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

            // For the A, A, B example with no value controls, the height is 28+28+10+28 = 94, plus
            // 6, which gives 100; this sets the scroll extent.
            m_height += 6;
            this.AutoScrollMinSize = new Size(100, m_height);

            //此处自动触发一下，改变LAYOUT
            if (CheckChanged != null)
            {
                // Raised once with null arguments so listeners can lay themselves out for the new
                // content.
                CheckChanged(null, null);
            }

            m_myLayoutPanel.Click += new EventHandler(m_myLayoutPanel_Click);
            this.Scroll += new ScrollEventHandler(ctlFilterChild_Scroll);
        }

        void ctlFilterChild_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling reuses the click handler, so either one takes focus the first time.
            m_myLayoutPanel_Click(null, null);
        }

        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            if (isFirst) { 
                Focus();
                isFirst = false;
            }
        }

        //加入常用控件
        private int AddControl(DataFields dataFields, int rowIndex, bool isNaeedSujin, bool isChecked)
        {
            // The default row height, used when there is no value control or it is not an
            // ICommonCtl.
            int height = 28;
            //添加vaule控件
            if (dataFields.HasDefaultValue == 1)
            {
                // A value control is made only for fields with HasDefaultValue == 1; column 1
                // stays empty.
                Control value = CommonCtlHelper.GetCtl(dataFields, true);

                if (value is ctlPreview)
                {
                    ctlPreview ctl = value as ctlPreview;
                    ctl.SetFolderNo(fonderNo);
                }

                if (value is MyCheckEdit)
                {
                    MyCheckEdit ctl = value as MyCheckEdit;
                    // The check box in column 0 already shows the caption, so the MyCheckEdit's
                    // own text is cleared.
                    ctl.Text = "";
                }


                #region MyRegion

                if (value != null)
                {
                    ICommonCtl myCtl = value as ICommonCtl;
                    //默认值情况下，不能变色
                    myCtl.CheckMust(false);

                    if (myCtl != null)
                    {
                        // The control decides its own row height; ctlArea, for example, asks for
                        // 28.
                        height = myCtl.GetCtlHeight();
                        m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
                        m_myLayoutPanel.Controls.Add(value, 2, rowIndex);
                    }
                    else
                    {
                        m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
                    }
                }
                #endregion
            }
            else
            {
                m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
            }

            //添加CheckBox
            CheckBox lblctl = new CheckBox()
            {
                AutoSize = true,
                Text = dataFields.CaptionName,
                Name = dataFields.FieldName,
                Anchor = AnchorStyles.Left,
                Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3),
                Checked = dataFields.IsCommonVisible == 1,
                Enabled = dataFields.IsMandatory == 0 ? true : false,

                Tag = dataFields
            };
            // An indented child is moved to 40 pixels and is enabled only when its root was
            // checked and the field is not mandatory.
            if (isNaeedSujin)
            {
                lblctl.Margin = new Padding(40, 3, CommonMethods.ControlSpace, 3);
                lblctl.Enabled = isChecked && dataFields.IsMandatory == 0 ? true : false;
            }
            lblctl.Click += new EventHandler(lblctl_Click);
            lblctl.CheckedChanged += new EventHandler(lblctl_CheckedChanged);

            m_myLayoutPanel.Controls.Add(lblctl, 0, rowIndex);

            return height;
        }

        bool isClick = false;
        private int fonderNo;
        void lblctl_Click(object sender, EventArgs e)
        {
            // Marks the change as user-driven and runs the check handler with that flag set, so
            // that CheckChanged is raised.
            isClick = true;
            lblctl_CheckedChanged(sender, e);
        }

        void lblctl_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ctl = sender as CheckBox;
            DataFields dataFields = ctl.Tag as DataFields;
            if (dataFields != null)
            {
                // Toggling a root sets Enabled on its same-group children to match, and clears the
                // non-mandatory children whether the root was checked or unchecked.
                if (dataFields.IsGroupRoot == 1)
                {
                    foreach (Control aCtl in m_myLayoutPanel.Controls)
                    {
                        if (aCtl is CheckBox)
                        {
                            CheckBox aChild = aCtl as CheckBox;
                            DataFields aChildDataFields = aChild.Tag as DataFields;
                            if (aChildDataFields != null && aChildDataFields.IsGroupRoot == 0 && aChildDataFields.FieldGroup == dataFields.FieldGroup)
                            {
                                aChild.Enabled = ctl.Checked && aChildDataFields.IsMandatory == 0 ? true : false;
                                if (aChildDataFields.IsMandatory != 1)
                                {
                                    aChild.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
            // CheckChanged is only raised when isClick is set, so check changes made in code alone
            // do not raise it, while CheckBoxCheckedChanged always fires.
            if (CheckChanged != null && isClick)
            {
                CheckChanged(null, null);
            }

            if (CheckBoxCheckedChanged != null)
            {
                CheckBoxCheckedChanged(sender as CheckBox);
            }

            // Reset so that the next change made in code is not treated as a click.
            isClick = false;
        }

        //查找名字为columnName的控件
        public Control FindCtrByColumnName(string columnName)
        {
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                // Returns the first non-CheckBox control with that name, which is normally the
                // value control from AddControl.
                if (ctl.Name == columnName && !(ctl is CheckBox))
                {
                    return ctl;
                }
            }

            return null;
        }

        //查找名字为columnName的CheckBox
        public Control FindCheckBoxByColumnName(string columnName)
        {
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl.Name == columnName && ctl is CheckBox)
                {
                    return ctl;
                }
            }

            return null;
        }

        //获得结果
        public List<DataFields> GetValue()
        {
            // Clears all error notes before the new values are read.
            ErrorNote.ClearAllNotes();
            List<DataFields> result = new List<DataFields>();
            Control ctrlError = null;
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is CheckBox)
                {
                    CheckBox ctln = ctl as CheckBox;
                    DataFields dataFields = ctln.Tag as DataFields;
                    if (dataFields == null)
                    {
                        continue;
                    }

                    result.Add(dataFields);
                    // The result holds the DataFields objects themselves, and they are updated in
                    // place.
                    dataFields.IsCommonVisible = ctln.Checked ? (short)1 : (short)0;

                    Control valueCtl = FindCtrByColumnName(dataFields.FieldName);
                    ICommonCtl commonCtl = valueCtl as ICommonCtl;
                    if (commonCtl == null) continue;

                    object value = null;
                    // Only the first control that fails is kept, and it receives focus.
                    if (!commonCtl.GetSingleValue(dataFields.FieldName, ref value))
                    {
                        if (ctrlError == null)
                        {
                            ctrlError = valueCtl;
                        }
                    }

                    // A null value is stored as an empty string.
                    dataFields.DefaultValue = value == null ? "" : value.ToString();
                }
                // Stops right after the first failure and returns null; DataFields handled before
                // that point keep their updated values.
                if (ctrlError != null)
                {
                    ctrlError.Focus();
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Non-mandatory boxes follow isCheckAll, while mandatory ones end up checked; each change
        /// runs the check handler, including the root cascade.
        /// </summary>
        public void SetCheckAll(bool isCheckAll)
        {
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is CheckBox)
                {
                    CheckBox ctln = ctl as CheckBox;
                    DataFields dataFields = ctln.Tag as DataFields;
                    if (dataFields != null)
                    {
                        ctln.Checked = isCheckAll;

                        if (dataFields != null && dataFields.IsMandatory == 0)
                        {
                            ctln.Checked = isCheckAll;
                        }
                        else
                        {
                            ctln.Checked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts every CheckBox in the panel, disabled ones too; a panel with no check boxes
        /// returns true.
        /// </summary>
        public bool IsAllSelect()
        {
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is CheckBox)
                {
                    CheckBox ctln = ctl as CheckBox;

                    if (ctln != null)
                    {
                        if (!ctln.Checked)
                            return false;
                    }
                }
            }
            return true;
        }
    }
}
