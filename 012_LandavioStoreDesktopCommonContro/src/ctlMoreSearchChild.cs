/*
 * Builds a scrollable search panel from a list of field definitions. Each field gets a grid row
 * with a checkbox in column 0 and a search editor in column 2, and a thin separator line is
 * inserted wherever the field group changes. Ticking a checkbox enables its editor and raises
 * events. SetValue restores ticks and values from DTOs, and GetValue turns the ticked rows back
 * into DTOs. Editors and checkboxes are paired by sharing the field name as their Name and are
 * told apart by type. m_myLayoutPanel is only created by Init with a non-empty list, so the
 * lookup, value and selection methods need a prior successful Init.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors.DXErrorProvider;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ctlMoreSearchChild : XtraUserControl
    {
        /// <summary>
        /// 复选框选中状态改变事件
        /// </summary>
        public event CheckBoxCheckedChangedHandle CheckBoxCheckedChanged;
        /// <summary>
        /// 高度
        /// </summary>
        private int m_height;
        /// <summary>
        /// 布局
        /// </summary>
        public TableLayoutPanel m_myLayoutPanel;
        /// <summary>
        /// 查询字段集合
        /// </summary>
        private List<DataFields> m_lstDataFields;
        /// <summary>
        /// 文件夹编号
        /// </summary>
        private int fonderNo;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The number is kept so AddControl can pass it to every ctlPreview editor it creates.
        /// </summary>
        public ctlMoreSearchChild(int no)
        {
            InitializeComponent();
            fonderNo = no;
        }

        /// <summary>
        /// 取得布局高度
        /// </summary>
        /// <returns></returns>
        public int GetHeight()
        {
            // Holds 0 until Init has run, since the field is only summed there.
            return m_height;
        }
        #region 事件

        /// <summary>
        /// 复选框点击事件
        /// </summary>
        public event EventHandler CheckChanged;
        #endregion
        /// <summary>
        /// 初始化查询页面
        /// </summary>
        /// <param name="lstDataFields">查询数据字段</param>
        public void Init(List<DataFields> lstDataFields)
        {
            // On null or empty input no panel is built and m_lst and m_height keep their previous
            // values.
            if (lstDataFields == null || lstDataFields.Count <= 0)
                return;
            m_lstDataFields = lstDataFields;
            //创建布局
            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            this.Controls.Add(m_myLayoutPanel);

            m_myLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            //创建行和列
            m_myLayoutPanel.ColumnCount = 3;
            // One row per field plus one trailing fill row; each separator line adds another row
            // further down.
            m_myLayoutPanel.RowCount = lstDataFields.Count + 1;
            //创建列
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            // The first two columns use the default ColumnStyle and size to their content, while
            // column 2 takes all remaining width; no control is placed in column 1 here.
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            int rowIndex = 0;
            m_height = 0;
            // A null FieldGroup is compared as the empty string, so ungrouped fields count as one
            // group.
            string groupName = "";
            foreach (DataFields dataFiel in lstDataFields)
            {
                string nextGroupName = "";
                if (dataFiel.FieldGroup != null)
                {
                    nextGroupName = dataFiel.FieldGroup;
                }
                // A separator goes before a field whose group differs from the previous field's,
                // never before row 0. Example: groups A, A, B, null give rows A, A, line, B, line,
                // field.
                if (rowIndex != 0 && groupName != nextGroupName)
                {
                    // RowStyles are appended in the same order as rows are filled, so style index
                    // and row index stay aligned.
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
                    ctlLine line = new ctlLine();
                    line.Dock = DockStyle.Fill;
                    line.Margin = new Padding(CommonMethods.ControlLeftSpace, 0, CommonMethods.ControlLeftSpace, 0);
                    m_myLayoutPanel.Controls.Add(line, 0, rowIndex);
                    // The line spans all three columns.
                    m_myLayoutPanel.SetColumnSpan(line, 3);
                    rowIndex++;
                    m_myLayoutPanel.RowCount += 1;
                    // The separator's 10 px counts toward the scroll height.
                    m_height = m_height + 10;
                }
                groupName = nextGroupName;
                // AddControl adds the row's style itself and returns that row's height.
                m_height = m_height + AddControl(dataFiel, rowIndex);
                rowIndex++;
            }
            // The last row is a Percent row that soaks up any leftover height.
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            m_myLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            // 6 px of bottom padding is added. Example: three 28 px fields split into two groups
            // give 28+28+10+28+6 = 100, and that becomes the minimum scroll height.
            m_height = m_height + 6;
            this.AutoScrollMinSize = new System.Drawing.Size(100, m_height);
            m_myLayoutPanel.Click += new EventHandler(m_myLayoutPanel_Click);
            // Scrolling the control runs the same one-time focus handler as clicking the panel.
            this.Scroll += new ScrollEventHandler(ctlFilterChild_Scroll);

        }
        void ctlFilterChild_Scroll(object sender, ScrollEventArgs e)
        {
            m_myLayoutPanel_Click(null, null);
        }
        /// <summary>
        /// Set to false after the first click or scroll, so focus is only forced once.
        /// </summary>
        bool isFirst = true;
        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            //处理刚打开页面的位置问题，矫正位置
            if (isFirst)
            {
                // Focuses the user control itself; the existing comment above says this corrects
                // the position just after opening.
                base.Focus();
                isFirst = false;
            }
        }
        /// <summary>
        /// 添加控件
        /// </summary>
        /// <param name="dataFiel"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private int AddControl(DataFields dataFiel, int rowIndex)
        {
            // 28 px is the row height used when the editor does not implement ICommonCtl. When
            // GetSearchCtl returns null, the checkbox is still added and 28 is still returned.
            int ctlHeight = 28;
            Control ctl = CommonCtlHelper.GetSearchCtl(dataFiel);
            if (ctl != null)
            {
                ICommonCtl ictl = ctl as ICommonCtl;
                if (ictl != null)
                {
                    //取控件的标准高度
                    ctlHeight = ictl.GetCtlHeight();
                    // Only ICommonCtl editors are placed in the grid. Other editors get a 28 px
                    // row but are never added, so FindCtrByColumnName cannot find them.
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, ctlHeight));
                    m_myLayoutPanel.Controls.Add(ctl, 2, rowIndex);
                }
                else
                {
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, ctlHeight));
                }
                if (ctl is ctlPreview)
                {
                    ctlPreview ctlP = ctl as ctlPreview;
                    ctlP.SetFolderNo(fonderNo);
                }
                if (ctl is MyCheckEdit)
                {
                    MyCheckEdit myC = ctl as MyCheckEdit;
                    // The MyCheckEdit's own text is blanked, and the row's checkbox carries the
                    // caption.
                    myC.Text = "";
                }
                // Every editor starts disabled and is only enabled through its checkbox, SetValue1
                // or SetCheckAll.
                ctl.Enabled = false;
            }
            // The checkbox has the field name as Name, which FindCheckBoxByColumnName uses. Its
            // Tag holds the DataFields that lblctl_Click and GetValue read back.
            CheckBox lbl = new CheckBox()
            {
                AutoSize = true,
                Text = dataFiel.CaptionName,
                Name = dataFiel.FieldName,
                Anchor = AnchorStyles.Left,
                Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3),
                Checked = false,
                Tag = dataFiel
            };

            // Click is used rather than CheckedChanged, so setting Checked in code (SetValue1,
            // SetCheckAll) does not run this handler or raise the events.
            lbl.Click += new EventHandler(lblctl_Click);
            m_myLayoutPanel.Controls.Add(lbl, 0, rowIndex);
            return ctlHeight;
        }
        /// <summary>
        /// check按钮选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblctl_Click(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null)
                return;
            DataFields df = chk.Tag as DataFields;
            Control ctl = FindCtrByColumnName(df.FieldName);
            if (ctl == null)
                return;
            // When Click fires, CheckBox has already toggled Checked, so the editor follows the
            // new state.
            ctl.Enabled = chk.Checked;
            if (ctl is ComboBoxEdit)
            {
                ComboBoxEdit cmb = ctl as ComboBoxEdit;
                // The combo selection is cleared on every toggle, whether the box is ticked or
                // unticked.
                cmb.SelectedIndex = -1;
            }

            if (CheckChanged != null)
            {
                // CheckChanged is raised first with null arguments, then CheckBoxCheckedChanged
                // with the checkbox.
                CheckChanged(null, null);
            }

            if (CheckBoxCheckedChanged != null)
            {
                this.CheckBoxCheckedChanged((sender as CheckBox)); //安全调用
            }
        }
        /// <summary>
        /// 根据字段名取得界面中的控件
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public Control FindCtrByColumnName(string columnName)
        {
            // Returns the first non-checkbox control whose Name exactly matches, or null. The
            // exact match means the separator lines never match a field name here.
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item.Name == columnName && !(item is CheckBox))
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据字段名取得界面中的控件
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public Control FindCheckBoxByColumnName(string columnName)
        {
            // The checkbox counterpart of FindCtrByColumnName: the first CheckBox with that exact
            // Name, or null.
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item.Name == columnName && item is CheckBox)
                {
                    return item;
                }
            }
            return null;
        }
        #region 设置界面中的值

        /// <summary>
        /// 设置界面中的值
        /// </summary>
        /// <param name="lst">快速查询的值设置</param>
        public void SetValue(List<DataFieldDto> lst)
        {
            // Rows not named in the list keep their current state; nothing is unticked here.
            if (lst == null || lst.Count <= 0)
                return;

            // Each DTO is applied on its own, so one DTO with no matching row does not stop the
            // rest.
            foreach (DataFieldDto dfd in lst)
            {
                SetValue1(dfd);
            }
        }
        /// <summary>
        /// 单行数据查询的值设置
        /// </summary>
        /// <param name="dfd">快速查询Dto</param>
        void SetValue1(DataFieldDto dfd)
        {
            // Both the checkbox and the editor must exist for the field, otherwise the DTO is
            // silently skipped.
            CheckBox ty = FindCheckBoxByColumnName(dfd.FieldName) as CheckBox;
            if (ty == null)
                return;
            Control ctr = FindCtrByColumnName(dfd.FieldName);
            if (ctr == null)
                return;

            // Ticking in code does not raise Click, so neither event fires.
            ty.Checked = true;
            ICommonCtl iCtl = ctr as ICommonCtl;
            if (iCtl != null)
            {
                ctr.Enabled = true;
            }

            // Range editors (ctlArea, ctlAreaDate) receive the whole DTO, while other ICommonCtl
            // editors only receive DataValue.
            if (ctr is ctlArea)
            {
                ctlArea ctl = ctr as ctlArea;
                ctl.SetValue(dfd);
                return;
            }
            if (ctr is ctlAreaDate)
            {
                ctlAreaDate ctl = ctr as ctlAreaDate;
                ctl.SetValue(dfd);
                return;
            }
            if (iCtl == null)
                return;
            iCtl.SetSingleValue(dfd.DataValue);
        }
        #endregion
        #region 取得界面中的值

        /// <summary>
        /// 取得界面中的值
        /// </summary>
        /// <returns>快速查询会用到的dto组</returns>
        public List<DataFieldDto> GetValue()
        {
            // Becomes true at the first failed editor, which then gets focus; it also makes the
            // method return null.
            bool isfirst = false;
            List<DataFieldDto> lst = new List<DataFieldDto>();
            // Controls are visited in the order they were added, so the DTOs follow the row order.
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox ty = item as CheckBox;
                    if (ty.Checked)
                    {
                        DataFields df = ty.Tag as DataFields;
                        if (df != null)
                        {
                            DataFieldDto fdto = new DataFieldDto();
                            // The DTO is listed before its value is filled. For editors that are
                            // not ICommonCtl, only name, caption, type and search method are set.
                            lst.Add(fdto);
                            fdto.FieldName = df.FieldName;
                            fdto.CaptionName = df.CaptionName;
                            fdto.FieldType = df.ValueType;
                            // A field with no SearchMode defaults to Like.
                            if (df.SearchMode == null)
                            {
                                fdto.SearchMethod = FieldsSearchMode.Like;
                            }
                            else
                            {
                                fdto.SearchMethod = (FieldsSearchMode)df.SearchMode;
                            }
                            Control ctr = FindCtrByColumnName(df.FieldName);
                            ICommonCtl iCtl = ctr as ICommonCtl;

                            if (iCtl != null)
                            {
                                if (ctr is ctlArea)
                                {
                                    ctlArea ctl = ctr as ctlArea;
                                    // A failed Checking leaves this DTO unfilled and forces the
                                    // whole result to null.
                                    if (!ctl.Checking())
                                    {
                                        if (!isfirst)
                                        {
                                            isfirst = true;
                                            ctl.SetFocus();
                                        }
                                        continue;
                                    }
                                    object obj = fdto;
                                    // The DTO is passed by ref as an object so the range editor
                                    // can fill its own fields.
                                    ctl.GetValue(ref obj);
                                    fdto = obj as DataFieldDto;
                                    continue;
                                }
                                if (ctr is ctlAreaDate)
                                {
                                    ctlAreaDate ctl = ctr as ctlAreaDate;
                                    if (!ctl.Checking())
                                    {
                                        if (!isfirst)
                                        {
                                            isfirst = true;
                                            ctl.SetFocus();
                                        }
                                        continue;
                                    }
                                    object obj = fdto;
                                    ctl.GetValue(ref obj);
                                    fdto = obj as DataFieldDto;
                                    continue;
                                }
                                object obj1 = null;
                                // A false return focuses the first failing editor but still stores
                                // whatever value came back. The list is discarded at the end
                                // anyway.
                                if (!iCtl.GetSingleValue(df.FieldName, ref obj1))
                                {
                                    if (!isfirst)
                                    {
                                        isfirst = true;
                                        iCtl.SetFocus();
                                    }
                                }
                                if (obj1 != null && !string.IsNullOrEmpty(obj1.ToString()))
                                {
                                    // These five date fields are stored as their string form, and
                                    // all other values keep their original type.
                                    if (df.FieldName == "BestBeforeDate" || df.FieldName == "PackedDate" || df.FieldName == "SellByDate" ||
                                        df.FieldName == "CustomerDefineDateA" || df.FieldName == "CustomerDefineDateB")
                                    {
                                        fdto.DataValue = obj1.ToString();
                                    }
                                    else
                                    {
                                        fdto.DataValue = obj1;
                                    }


                                }
                                else
                                {
                                    // An empty or missing value becomes string.Empty for ValueType
                                    // 4 and null for every other type.
                                    if (df.ValueType == 4)
                                    {
                                        fdto.DataValue = string.Empty;
                                    }
                                    else
                                    {
                                        fdto.DataValue = null;
                                    }
                                }

                            }

                        }
                    }
                }
            }

            // Any validation failure returns null rather than a partial list. With nothing ticked,
            // the result is an empty list.
            if (isfirst)
                return null;

            return lst;
        }
        #endregion
        /// <summary>
        /// 设置是否全选
        /// </summary>
        /// <param name="isCheckAll">设置全选或全不选</param>
        public void SetCheckAll(bool isCheckAll)
        {
            // Each checkbox and its editor are set together. No Click happens, so no events are
            // raised.
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox item1 = item as CheckBox;
                    item1.Checked = isCheckAll;
                    Control ctlBase = FindCtrByColumnName(item1.Name);
                    if (ctlBase != null)
                    {
                        ctlBase.Enabled = isCheckAll;
                    }
                }
            }
        }
        #region 判断是否全选

        /// <summary>
        /// Returns true only if every checkbox is ticked, and also returns true when there are
        /// none.
        /// </summary>
        public bool IsAllSelect()
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox item1 = item as CheckBox;
                    if (item1 != null)
                    {
                        if (!item1.Checked)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true as soon as one checkbox is ticked; with none ticked, or no checkboxes, it
        /// returns false.
        /// </summary>
        public bool IsHaveSelect()
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox item1 = item as CheckBox;
                    if (item1 != null)
                    {
                        if (item1.Checked)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
