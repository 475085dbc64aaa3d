/*
 * Builds a scrolling edit panel from DataFields rows and moves data between its controls and a
 * business object. Init must run first: it creates the three-column TableLayoutPanel (label, red
 * star, control), adds a thin separator row wherever FieldGroup changes, and sums row heights into
 * m_height. Controls come from CommonCtlHelper.GetCtl, whose Name and Tag settings let FillData,
 * ClearValue and both GetValue overloads find each control's field. GetValue(object) writes values
 * into the object and fills defaults for hidden fields, while GetValue() returns one DataFieldDto
 * per control. Both return null when any control fails, after focusing the first failing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Linq;
using DevExpress.Data;


namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// 子区域采用动态加载控件
    /// </summary>
    public partial class ctlBaseNewEditChild : XtraUserControl
    {
        /// <summary>
        /// True while creating a record: GetCtl then applies defaults, and read-only fields stay
        /// editable.
        /// </summary>
        private bool m_isNew = true;
        /// <summary>
        /// The object last passed to Init or GetValue(object); GetValue(object) hands it by ref to
        /// each control.
        /// </summary>
        private object m_obj;
        /// <summary>
        /// Sum of the control row heights, plus 10 per separator and 6 extra. GetHeight reports it,
        /// and it is used as the scroll minimum.
        /// </summary>
        private int m_height;
        private TableLayoutPanel m_myLayoutPanel;
        /// <summary>
        /// Only fields visible both in common and in edit get controls. The full list is kept so
        /// that hidden fields can receive defaults in GetValue(object).
        /// </summary>
        private List<DataFields> m_lstDataFields;
        private List<DataFields> m_lstAllDataFields;
        /// <summary>
        /// Lets the first click on the panel, or the first scroll, pull focus onto this control
        /// once; later ones do nothing.
        /// </summary>
        private bool isFirst = true;
        /// <summary>
        /// Passed through SetFolderNo to any ctlPreview created in AddControl.
        /// </summary>
        private int fonderNo;

        /// <summary>
        /// The first control GetCtl created, returned by Init. It is set before the ICommonCtl
        /// check, so it may be a control that was never added to the panel.
        /// </summary>
        private Control m_firstCtl;
        public ctlBaseNewEditChild(int no)
        {
            InitializeComponent();
            fonderNo = no;
        }

        public int GetHeight()
        {
            return m_height;
        }

        /// <summary>
        /// Marks every ICommonCtl in the panel read-only and leaves other controls, such as
        /// separators, alone. Init must have built the panel first.
        /// </summary>
        public void SetReadOnly()
        {
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is LabelControl)
                    continue;
                ICommonCtl common = ctl as ICommonCtl;
                if (common != null)
                {
                    common.SetReadOnly(true);
                }
            }
        }

        //第一个是否加载
        public Control Init(List<DataFields> lstDataFields, object obj, bool isNew)
        {
            // With no fields, nothing is built and the panel stays null.
            if (lstDataFields == null || lstDataFields.Count <= 0)
                return null;
            m_lstAllDataFields = lstDataFields;
            m_isNew = isNew;
            m_lstDataFields = lstDataFields.Where(p => p.IsCommonVisible == 1 && p.IsEditVisible == 1).ToList();

            m_myLayoutPanel = new TableLayoutPanel();
            m_myLayoutPanel.Dock = DockStyle.Fill;
            this.Controls.Add(m_myLayoutPanel);
            m_myLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            //添加列
            m_myLayoutPanel.ColumnCount = 3;
            // RowCount starts at one per visible field plus one and grows by one per separator.
            // Separator row styles are added here, and each control row's style is added in
            // AddControl.
            m_myLayoutPanel.RowCount = m_lstDataFields.Count + 1;
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            m_myLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0F));//第二列自动填充空隙
            int i = 0;

            m_height = 0;
            string groupBefore = "";  //行，之前的Group记录
            // Example: A(g1), B(g1), C(g2) puts A in row 0, B in row 1, a separator in row 2 and C
            // in row 3, giving m_height = hA + hB + 10 + hC + 6. A null FieldGroup counts as "",
            // so it shares a run with empty-string groups.
            foreach (DataFields item in m_lstDataFields)
            {
                string gb = "";
                if (item.FieldGroup != null)
                {
                    gb = item.FieldGroup;
                }
                // The i != 0 test keeps a separator from being placed above the first row.
                if (i != 0 && groupBefore != gb)
                {
                    m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10));//创建为控件新的一行
                    ctlLine ctlLine1 = new ctlLine();
                    ctlLine1.Dock = DockStyle.Fill;
                    ctlLine1.Margin = new Padding(CommonMethods.ControlLeftSpace, 0, CommonMethods.ControlLeftSpace, 0);
                    m_myLayoutPanel.Controls.Add(ctlLine1, 0, i);
                    m_myLayoutPanel.SetColumnSpan(ctlLine1, 3);
                    i++;
                    m_myLayoutPanel.RowCount++;
                    m_height += 10;
                }

                groupBefore = gb;
                m_height += (AddControl(item, i));
                i++;
            }

            // The trailing percent row absorbs spare space, and the fixed 100 row adds room under
            // the last control; neither counts toward m_height.
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0F));//创建为控件新的一行
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 100));//创建为控件新的一行

            m_myLayoutPanel.ResumeLayout(false);;
            this.ResumeLayout(false);

            m_height += 6;
            this.AutoScrollMinSize = new Size(100, m_height);

            // FillData runs only after the controls exist, and only for an existing record; a new
            // record keeps the defaults set by GetCtl.
            m_obj = obj;
            if (!isNew)
            {
                FillData(m_obj);
            }
            //绑定
            m_myLayoutPanel.Click += m_myLayoutPanel_Click;
            this.Scroll += ctlFilterChild_Scroll;
            return m_firstCtl;
        }

        private void ctlFilterChild_Scroll(object sender, ScrollEventArgs e)
        {
            m_myLayoutPanel_Click(null, null);
        }

        void m_myLayoutPanel_Click(object sender, EventArgs e)
        {
            if (isFirst)
            {
                this.Focus();
                isFirst = false;
            }
        }


        /// <summary>
        /// Creates the control for one field, puts its label, optional red star and the control in
        /// columns 0–2 of rowIndex, and returns the row height from GetCtlHeight. It returns 0 and
        /// adds nothing when GetCtl gives null or the control is not an ICommonCtl; Init still
        /// advances the row index in that case.
        /// </summary>
        private int AddControl(DataFields dataFields, int rowIndex)
        {
            int height = 28;
            //加载控件
            Control ctrl = CommonCtlHelper.GetCtl(dataFields, m_isNew);
            if (ctrl == null)
                return 0;
            if (m_firstCtl == null)
            {
                m_firstCtl = ctrl;
            }
            ICommonCtl common = ctrl as ICommonCtl;
            if(common == null)
                return 0;
            if (ctrl is  ctlPreview)
            {
                ctlPreview pre = ctrl as ctlPreview;
                pre.SetFolderNo(this.fonderNo);
            }
            // Read-only fields are locked only when editing an existing record, so they can still
            // be filled in when creating one.
            if (dataFields.IsReadonly == 1 && !m_isNew)
            {
                common.SetReadOnly(true);
            }
            height = common.GetCtlHeight();
            m_myLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, height));//创建为控件新的一行
            // A CheckEdit gets no label because GetCtl already put the caption on the check box.
            if (ctrl == null || !(ctrl is CheckEdit))
            {
                LabelControl lbl = new LabelControl()
                {
                    Text = dataFields.CaptionName,
                    Anchor = AnchorStyles.Left,
                    Margin = new Padding(CommonMethods.ControlLeftSpace, 3, CommonMethods.ControlSpace, 3),
                };
                m_myLayoutPanel.Controls.Add(lbl, 0, rowIndex);

                if (dataFields.IsMandatory == 1)
                {
                    ctlRedStar ctlStar = new ctlRedStar()
                    {
                        Anchor = AnchorStyles.None,
                        Margin = new Padding(0)
                    };
                    m_myLayoutPanel.Controls.Add(ctlStar, 1, rowIndex);
                }
            }

            if (ctrl != null)
            {
                // MemoEdit gets top and bottom margins of 3 in place of the zero vertical margin
                // from GetCtl.
                if (ctrl is MemoEdit)
                {
                    //备注控件所以要调下高度
                    ctrl.Margin = new Padding(CommonMethods.ControlSpace, 3, CommonMethods.ControlLeftSpace, 3);
                }
                m_myLayoutPanel.Controls.Add(ctrl, 2, rowIndex);

            }
            return height;
        }
        /// <summary>
        /// Looks up each visible field's control by name and lets it read its own value from obj.
        /// Fields whose control is missing or not an ICommonCtl are skipped.
        /// </summary>
        public void FillData(object obj)
        {
            foreach (DataFields data in m_lstDataFields)
            {
                Control ctl = FindCtrByColumnName(data.FieldName);
                ICommonCtl common = ctl as ICommonCtl;
                if (common != null)
                {
                    common.SetValue(obj);
                }
            }
        }

        /// <summary>
        /// Returns the first non-label control named after the field; GetCtl set those names from
        /// FieldName.
        /// </summary>
        public Control FindCtrByColumnName(string columnName)
        {
            foreach (Control c in m_myLayoutPanel.Controls)
            {
                if (c.Name == (columnName) && !(c is LabelControl))
                {
                    return c;
                }
            }
            return null;
        }

        //返回true表示限制可以操作下一步，表示行保存成功
        public object GetValue(object obj)
        {

            // Writes every control's value into the object and returns it, or returns null when
            // any control rejects its value. Processing continues past a failure so each control
            // can report its own error, but only the first failing one takes focus.
            m_obj = obj;
            ErrorNote.ClearAllNotes();
            bool hasFocus = false;
            // PluStaggerPrices is reset so the list is rebuilt only from the stagger-price
            // controls below, with nothing kept from a previous call.
            Plu plu = m_obj as Plu;
            if (plu != null)
            {
                plu.PluStaggerPrices = null;
            }
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is LabelControl)
                    continue;
                // Stagger-price controls are read directly rather than through ICommonCtl. Each
                // call appends priceIndex followed by a comma to ChangedPluStaggerPriceIndex.
                if (ctl is ctlStaggerPriceMain)
                {
                    ctlStaggerPriceMain main = ctl as ctlStaggerPriceMain;
                    Plu pluX = m_obj as Plu;
                    if (pluX != null)
                    {
                        if (pluX.PluStaggerPrices == null)
                        {
                            pluX.PluStaggerPrices = new List<PluStaggerPrice>();
                        }
                        List<PluStaggerPrice> lisPrice = main.GetValue();
                        if (lisPrice != null && lisPrice.Count > 0)
                        {
                            foreach (PluStaggerPrice rule in lisPrice)
                            {
                                rule.Id = "";//由于后台是通过ID是否有值区分是修改还是增加，所以手机前端必须把id清空
                                pluX.PluStaggerPrices.Add(rule);
                            }
                        }
                        pluX.ChangedPluStaggerPriceIndex += main.priceIndex + ",";
                    }
                }
                else
                {
                    ICommonCtl common = ctl as ICommonCtl;
                    if (common != null)
                    {
                        if (!common.GetValue(ref m_obj))
                        {
                            if (hasFocus == false)
                            {
                                hasFocus = true;
                                common.SetFocus();
                            }
                        }
                    }
                }
            }
            if (hasFocus)
            {
                return null;
            }

            // Fields hidden from the editor get values too: their DefaultValue when one is set,
            // otherwise 0 when ValueType is below 4. Other hidden fields are left untouched.
            if (m_lstAllDataFields != null && m_lstAllDataFields.Count > 0)
            {

                List<DataFields> lstView = m_lstAllDataFields.Where(p => p.IsCommonVisible == 0 || p.IsEditVisible == 0).ToList();
                if (lstView != null && lstView.Count > 0)
                {
                    //自动隐藏或者不可见的需要加载默认值。
                    foreach (DataFields views in lstView)
                    {
                        if (views.HasDefaultValue == 1 && !string.IsNullOrEmpty(views.DefaultValue))
                        {
                            DataConvert.DataConvertFill(ref obj, views.FieldName, views.DefaultValue);
                        }
                        else if (views.ValueType < 4)
                        {
                            DataConvert.DataConvertFill(ref obj, views.FieldName, 0);
                        }
                    }
                }
            }
            return m_obj;
        }

        /// <summary>
        /// 清空控件的数据
        /// </summary>
        /// <param name="isClearAll">是否清除所有数据</param>
        public void ClearValue(bool isClearAll)
        {
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is LabelControl)
                    continue;
                DataFields data = ctl.Tag as DataFields;
                ICommonCtl common = ctl as ICommonCtl;
                if (common != null)
                {
                    // Unless isClearAll is set, fields with IsCopyReserve 1 keep their current
                    // value; all others go back to their DefaultValue or to an empty string.
                    if (data == null || isClearAll || data.IsCopyReserve != 1)
                    {
                        if (data.HasDefaultValue == 1 && !string.IsNullOrEmpty(data.DefaultValue))
                        {
                            common.SetSingleValue(data.DefaultValue);
                        }
                        else
                        {
                            common.SetSingleValue("");
                        }
                    }
                }
            }
        }

        public List<DataFieldDto> GetValue()
        {
            // Collects one DataFieldDto per editable control and returns null when any value is
            // missing or rejected. Stagger-price controls are skipped.
            bool hasFocus = false;
            List<DataFieldDto> lstDataFieldDtos = new List<DataFieldDto>();
            ErrorNote.ClearAllNotes();
            foreach (Control ctl in m_myLayoutPanel.Controls)
            {
                if (ctl is LabelControl || ctl is ctlStaggerPriceMain)
                    continue;
                if (ctl is ctlMultiEditPrice)
                {
                    ctlMultiEditPrice multier = ctl as ctlMultiEditPrice;
                    DataFields data = ctl.Tag as DataFields;
                    if (multier != null)
                    {
                        DataFieldDto dto = new DataFieldDto();
                        lstDataFieldDtos.Add(dto);
                        dto.FieldName = data.FieldName;
                        dto.CaptionName = data.CaptionName;
                        // SelectedIndex is cast straight to OperatorCharacter; index 2 leaves
                        // Operator at its default.
                        if (multier.cbePriceMethod.SelectedIndex != 2)
                        {
                            dto.Operator = (OperatorCharacter)multier.cbePriceMethod.SelectedIndex;
                        }
                        // An empty amount shows the required-field tip only on the first such
                        // control. The DTO has already been added, but the null return discards
                        // the list.
                        if (string.IsNullOrEmpty(multier.txtISplit.Text))
                        {
                            if (!hasFocus)
                            {
                                hasFocus = true;
                                ErrorNote.ShowTip(multier.txtISplit, LanguageTranslate.GetText("ui_common_must"));
                                multier.txtISplit.Focus();
                            }
                        }
                        else
                        {
                            dto.DataValue = multier.txtISplit.Text;
                        }
                    }
                }
                else
                {
                    ICommonCtl common = ctl as ICommonCtl;
                    if (common != null)
                    {
                        DataFields data = ctl.Tag as DataFields;
                        DataFieldDto dto = new DataFieldDto();
                        lstDataFieldDtos.Add(dto);
                        dto.FieldName = data.FieldName;
                        dto.CaptionName = data.CaptionName;
                        object objValue = null;
                        if (!common.GetSingleValue(data.FieldName, ref objValue))
                        {
                            if (hasFocus == false)
                            {
                                hasFocus = true;
                                common.SetFocus();
                            }
                        }
                        else
                        {
                            dto.DataValue = objValue;
                            // ValueType 1–3 turns an empty value into 0, except for the VendorPwd
                            // field, which stays empty. ValueType 3 is then converted to decimal
                            // from its string form, so "12.5" becomes 12.5m and an empty value
                            // becomes 0m.
                            if (data.ValueType == 1 || data.ValueType == 2 || data.ValueType == 3)
                            {
                                if (dto.DataValue == null || string.IsNullOrEmpty(dto.DataValue.ToString()))
                                {
                                    if (data.FieldName != "VendorPwd")//密码
                                    {
                                        dto.DataValue = 0;
                                    }
                                }
                            }
                            if (data.ValueType == 3 && dto.DataValue != null)
                            {
                                dto.DataValue = Convert.ToDecimal(dto.DataValue.ToString());
                            }
                        }
                    }
                }
            }
            if (hasFocus)
            {
                return null;
            }

            return lstDataFieldDtos;
        }
    }
}
