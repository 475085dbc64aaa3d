/*
 * Builds a bulk-edit panel in which each data field gets a row with a check box in the first
 * column and its editor in the third, with a thin divider row wherever the field group changes.
 * Init must run first with a non-empty field list, because it creates the TableLayoutPanel that
 * every other method walks. Init also adds up the pixel height used for scrolling. Editors start
 * disabled, and a user click on a row's check box enables or disables its editor and raises both
 * change events. GetValue then reads only checked rows, pairs each check box with its editor by
 * their shared Name, validates, and returns the values or null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;


namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlMultiEditChild : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Total content height in pixels, summed by Init from each row's height, the 10-pixel
        /// dividers and a 6-pixel margin; read through GetHeight.
        /// </summary>
        private int m_height;
        /// <summary>
        /// Created by Init and null until then, so the lookup and selection methods need Init to
        /// have run with at least one field.
        /// </summary>
        public TableLayoutPanel m_myLayoutPanel;
        private List<DataFields> m_lstDataFields;
        /// <summary>
        /// Raised with a null sender and null arguments after the user clicks a row's check box.
        /// </summary>
        public event EventHandler CheckChanged;
        /// <summary>
        /// Raised after CheckChanged, passing the clicked check box.
        /// </summary>
        public event CheckBoxCheckedChangedHandle CheckBoxCheckedChanged;
        /// <summary>
        /// The number is kept and handed to any preview control this panel creates.
        /// </summary>
        public ctlMultiEditChild(int no)
        {
            InitializeComponent();
            fonderNo = no;
        }
        public int GetHeight()
        {
            return m_height;
        }

        int fonderNo;
        public void Init(List<DataFields> lstDataFields, List<object> lstObjDatas)
        {
            // A null or empty list returns before the layout panel is created, so the control
            // stays without one.
            if (lstDataFields == null || lstDataFields.Count <= 0)
            {
                return;
            }
            m_lstObjDatas = lstObjDatas;
            m_lstDataFields = lstDataFields;
            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            Controls.Add(m_myLayoutPanel);

            // Layout is suspended while rows are added, and resumed at the end without forcing an
            // immediate layout pass.
            m_myLayoutPanel.SuspendLayout();
            SuspendLayout();

            m_myLayoutPanel.ColumnCount = 3;
            // One row per field plus one spare; each divider adds another row further down.
            m_myLayoutPanel.RowCount = lstDataFields.Count + 1;
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            // The check box column and the unused middle column size to their content, while the
            // editor column takes the remaining width.
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            int rowIndex = 0;
            m_height = 0;
            // Holds the group of the previous field; a null FieldGroup counts as an empty group,
            // so fields with null and empty groups are not separated.
            string group = "";
            foreach (DataFields item in lstDataFields)
            {
                string fieldGroup = "";
                if (item.FieldGroup != null)
                {
                    fieldGroup = item.FieldGroup;
                }
                // A divider goes before any field whose group differs from the previous one, but
                // never before the first row. Example: groups A, A, B give rows field, field,
                // divider, field.
                if (rowIndex != 0 && group != fieldGroup)
                {
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10));
                    ctlLine temp = new ctlLine();
                    temp.Dock = DockStyle.Fill;
                    temp.Margin = new Padding(CommonMethods.ControlLeftSpace, 0, CommonMethods.ControlLeftSpace, 0);
                    m_myLayoutPanel.Controls.Add(temp, 0, rowIndex);
                    m_myLayoutPanel.SetColumnSpan(temp, 3);
                    rowIndex++;
                    m_myLayoutPanel.RowCount++;
                    m_height += 10;
                }
                group = fieldGroup;
                // AddControl places the field in the current row and returns that row's height.
                m_height += AddControl(item, rowIndex);
                rowIndex++;
            }
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent,100));//加一行用于占空白区域
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));//加一行用于占空白区域

            m_myLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);

            // Example: three 28-pixel fields with one divider give 28+28+10+28+6 = 100, so
            // AutoScrollMinSize becomes 100 by 100 and scroll bars appear when the control is
            // shorter.
            m_height += 6;
            AutoScrollMinSize = new Size(100, m_height);
            m_myLayoutPanel.Click += m_myLayoutPanel_Click;
            // Scrolling goes through the same one-time focus handler as a click on the panel.
            Scroll += ctlFilterChild_Scroll;
        }

        void ctlFilterChild_Scroll(object sender, ScrollEventArgs e)
        {
            m_myLayoutPanel_Click(null, null);
        }

        private bool isFirst = true;//用于 在滚动滚轮时候 指向第一个控件 解决显示省略号问题（由于控件的父容器不是该类，因此自定义的控件就无法绑定该类的焦点事件，因此设置让该类的第一个控件指向第一个checkbox）
        /// <summary>
        /// Focuses the control only on the first click or scroll; later calls do nothing because
        /// isFirst stays false.
        /// </summary>
        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            if (isFirst)
            {
                Focus();
                isFirst = false;
            }
        }

        /// <summary>
        /// 添加控件 并返回该行需要占用的高度
        /// </summary>
        /// <param name="dataFiel"></param>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private int AddControl(DataFields dataFiel, int rowIndex)
        {
            // Default row height, used when the editor is null or does not implement ICommonCtl.
            int top = 28;

            Control ctl = null;
            // Price fields get the dedicated price editor; every other field gets whatever
            // CommonCtlHelper builds, which may be null.
            if (ImportHelper.IsPrice(dataFiel))
            {
                ctl = new ctlMultiEditPrice(dataFiel);
            }
            else
            {
                ctl = CommonCtlHelper.GetCtl(dataFiel, false);
            }

            if (ctl != null)
            {
                // Only ICommonCtl editors are placed in the third column and size their own row;
                // any other control gets a 28-pixel row but is not added to the panel here, so its
                // check box finds no editor.
                ICommonCtl temp = ctl as ICommonCtl;
                if (temp != null)
                {
                    top = temp.GetCtlHeight();
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, top));
                    m_myLayoutPanel.Controls.Add(ctl, 2, rowIndex);
                }
                else
                {
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, top));
                }
                if (ctl is ctlPreview)//用于填单文件预览 获取当前节点的编号 以绝对路径加载文件
                {
                    ctlPreview preview = ctl as ctlPreview;
                    preview.SetFolderNo(fonderNo);
                }
                // Clearing the check editor's own text leaves the field caption only on the row's
                // check box.
                if (ctl is MyCheckEdit)
                {
                    MyCheckEdit temp1 = ctl as MyCheckEdit;
                    temp1.Text = "";
                }
                // Editors start disabled to match their unchecked check box.
                ctl.Enabled = false;
            }
            // The check box takes the field name as its Name, which is how FindCtrByColumnName and
            // FindCheckBoxByColumnName pair it with the editor of the same Name.
            CheckBox lbl = new CheckBox()
                               {
                                   AutoSize = true,
                                   Text = dataFiel.CaptionName,
                                   Name = dataFiel.FieldName,
                                   Anchor = AnchorStyles.Left,
                                   Margin =
                                       new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3),
                                   Checked = false
                               };
            // Click rather than CheckedChanged is hooked, so setting Checked in code, as
            // SetCheckAll does, neither toggles editors through this handler nor raises the
            // events.
            lbl.Click += lblctl_Click;
            m_myLayoutPanel.Controls.Add(lbl, 0, rowIndex);
            return top;
        }
        /// <summary>
        /// Handles a user click on a row's check box: the matching editor is enabled when the box
        /// is checked and disabled when it is unchecked.
        /// </summary>
        private void lblctl_Click(object sender, EventArgs e)
        {
            CheckBox temp = sender as CheckBox;
            if (temp == null)
            {
                return;
            }
            Control ctl = FindCtrByColumnName(temp.Name);
            if (ctl == null)
            {
                return;
            }
            ctl.Enabled = temp.Checked;
            if (ctl is DevExpress.XtraEditors.ComboBoxEdit)
            {
                DevExpress.XtraEditors.ComboBoxEdit tempCmb = ctl as DevExpress.XtraEditors.ComboBoxEdit;
                // A combo box is reset to no selection on every toggle, whether it is being
                // enabled or disabled.
                tempCmb.SelectedIndex = -1;
            }
            if (CheckChanged != null)
            {
                CheckChanged(null, null);
            }
            if (CheckBoxCheckedChanged != null)
            {
                CheckBoxCheckedChanged(sender as CheckBox);
            }
        }

        /// <summary>
        /// 根据控件名称索引 返回该控件
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public Control FindCtrByColumnName(string columnName)
        {
            // Returns the first non-check-box control whose Name equals the column name, or null
            // when none matches.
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
        /// Counterpart of FindCtrByColumnName that returns only the check box with that Name, or
        /// null.
        /// </summary>
        public Control FindCheckBoxByColumnName(string columnName)
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item.Name == columnName && item is CheckBox)
                {
                    return item;
                }
            }
            return null;
        }


        /// <summary>
        /// Collects one DataFieldDto per checked row that has an editor, in the panel's control
        /// order. Any validation failure makes the whole call return null, and only the first
        /// failure shows a tip or takes focus.
        /// </summary>
        public List<DataFieldDto> GetValue()
        {
            bool isError = false;
            List<DataFieldDto> lstDatas = new List<DataFieldDto>();

            ErrorNote.ClearAllNotes();
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox temp = item as CheckBox;
                    if (temp.Checked)
                    {
                        Control ctl = FindCtrByColumnName(temp.Name);
                        if (ctl != null)
                        {
                            #region price
                            if (ctl is ctlMultiEditPrice)//Price
                            {
                                ctlMultiEditPrice tempPrice = ctl as ctlMultiEditPrice;
                                if (tempPrice != null)
                                {
                                    // Expects the editor's Tag to hold its DataFields; the DTO
                                    // joins the list before its value is filled in.
                                    DataFields df1 = ctl.Tag as DataFields;
                                    DataFieldDto dto = new DataFieldDto();
                                    lstDatas.Add(dto);
                                    dto.FieldName = df1.FieldName;
                                    dto.CaptionName = df1.CaptionName;

                                    // Index 2 leaves Operator at its default; indexes 0 and 1 are
                                    // cast straight to OperatorCharacter.
                                    if (tempPrice.cbePriceMethod.SelectedIndex != 2)
                                    {
                                        dto.Operator = (OperatorCharacter)tempPrice.cbePriceMethod.SelectedIndex;
                                    }

                                    // An empty amount is reported as a required-field error.
                                    if (string.IsNullOrEmpty(tempPrice.txtISplit.Text))
                                    {
                                        if (!isError)
                                        {
                                            isError = true;
                                            ErrorNote.ShowTip(tempPrice.txtISplit,
                                                              LanguageTranslate.GetText("ui_common_must"));
                                            tempPrice.txtISplit.Focus();
                                        }
                                    }
                                    else
                                    {
                                        // ValidationInfo is read as two comma-separated parts,
                                        // shown as the lower and upper bound in the range message.
                                        string[] ss = df1.ValidationInfo.Split(new char[] { ',' });
                                        decimal i = 0;
                                        decimal j = 0;
                                        decimal.TryParse(tempPrice.txtISplit.Text, out i);
                                        decimal.TryParse(tempPrice.txtISplit.Text, out j);
                                        // The accepted range is -999999 to 999999, and text that
                                        // does not parse as a decimal becomes 0 and passes.
                                        // Example: 1000000 fails, while 12.5 is stored as 12.5.
                                        if (i < -999999 || j > 999999)
                                        {
                                            if (!isError)
                                            {
                                                isError = true;
                                                ErrorNote.ShowTip(tempPrice.txtISplit,
                                                                  LanguageTranslate.GetText("ui_common_area") + " " + ss[0] + "~" + ss[1]);
                                                tempPrice.txtISplit.Focus();
                                            }
                                        }
                                        else
                                        {

                                            decimal resultValue = 0;
                                            decimal.TryParse(tempPrice.txtISplit.Text, out resultValue);
                                            dto.DataValue = resultValue;
                                        }

                                    }
                                }
                            }
                            #endregion
                            else
                            {

                                // Other editors report their value through GetSingleValue; a false
                                // result counts as an error, and the first failing editor receives
                                // focus.
                                ICommonCtl temp1 = ctl as ICommonCtl;
                                if (temp1 != null)
                                {
                                    DataFields df1 = ctl.Tag as DataFields;
                                    DataFieldDto dto = new DataFieldDto();
                                    lstDatas.Add(dto);
                                    dto.FieldName = df1.FieldName;
                                    dto.CaptionName = df1.CaptionName;
                                    object objValue = null;
                                    if (!temp1.GetSingleValue(df1.FieldName, ref objValue))
                                    {
                                        if (!isError)
                                        {
                                            isError = true;
                                            temp1.SetFocus();
                                        }
                                    }
                                    else
                                    {
                                        dto.DataValue = objValue;
                                        // For value types 1 to 3, a null or empty value becomes 0,
                                        // except for the VendorPwd field, which keeps its empty
                                        // value.
                                        if (df1.ValueType == 1 || df1.ValueType == 2 || df1.ValueType == 3)//数字
                                        {
                                            if (dto.DataValue == null || string.IsNullOrEmpty(dto.DataValue.ToString()))
                                            {
                                                if (df1.FieldName != "VendorPwd")
                                                {
                                                    dto.DataValue = 0;
                                                }
                                            }
                                        }
                                        // Type 3 values that are not null are then converted to
                                        // decimal through their string form.
                                        if (df1.ValueType == 3 && dto.DataValue != null)
                                        {
                                            dto.DataValue = Convert.ToDecimal(dto.DataValue.ToString());
                                        }
                                    }
                                }
                            }


                        }
                    }
                }
            }
            if (isError)
            {
                return null;
            }
            return lstDatas;
        }

        /// <summary>
        /// Checks or unchecks every row and enables or disables its editor to match; unlike a user
        /// click, this raises neither event and leaves combo box selections as they are.
        /// </summary>
        public void SetCheckAll(bool isCheckAll)
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox temp = item as CheckBox;
                    temp.Checked = isCheckAll;
                    Control ctl = FindCtrByColumnName(temp.Name);
                    if (ctl != null)
                    {
                        ctl.Enabled = isCheckAll;
                    }
                }
            }
        }
        /// <summary>
        /// Returns false at the first unchecked check box; a panel with no check boxes returns
        /// true.
        /// </summary>
        public bool IsAllSelect()
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox temp = item as CheckBox;
                    if (temp != null && (!temp.Checked))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true at the first checked check box, and false when none is checked or there are
        /// no check boxes.
        /// </summary>
        public bool IsHaveSelect()
        {
            foreach (Control item in m_myLayoutPanel.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox temp = item as CheckBox;
                    if (temp != null && (temp.Checked))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private List<object> m_lstObjDatas;
    }
}
