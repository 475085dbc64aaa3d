/*
 * Fetches key-content records for a fixed set of key types and a caller-given scale type from
 * MyModule.Instance, then shows them in a one-column tree. The records are grouped by their
 * numeric KeyType, and each non-empty group gets one translated top-level category node. Each
 * record becomes a child node whose label comes from GetShowText and whose tag holds the record
 * itself. GetShowTextTitle builds a longer label by putting a translated category word in front of
 * the same value. Nothing is loaded until Init is called after construction, and Init does nothing
 * while MyModule.Instance is null.
 */
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Domain.Business;
using Landavio.Store.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public class ctlOtherSelect : DevExpress.XtraEditors.XtraUserControl
    {
        #region 
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is public so a caller can read the selection. Leaf nodes carry their KeyContentList
        /// as the node tag, and category roots carry null, so a null tag marks a category row.
        /// </summary>
        public BaseControl.NewTreeList newTreeList2;
        private TreeListColumn treeListColumn3;
        #endregion
        #region 
        public ctlOtherSelect()
        {
            InitializeComponent();
            // These settings come after InitializeComponent, so the designer's assignments to the
            // same tree cannot overwrite them.
            newTreeList2.CanAutoWidth = true;
            newTreeList2.SetFullRowSelect(true);
            newTreeList2.CanShowRoot = true;
            newTreeList2.CanMultiSelect = false;

        }

        #endregion
        #region 
        /// <summary>
        /// scaleType is passed unchanged to LoadAllKeyContent together with the eight requested key
        /// types. FillFundition only appends nodes and never clears the tree, so each call adds to
        /// whatever the tree already holds.
        /// </summary>
        public void Init(string scaleType)
        {
            #region
            if (MyModule.Instance != null)
            {

                List<PskKeyTypeEnum> findType = new List<PskKeyTypeEnum>();
                findType.Add( PskKeyTypeEnum.Function );
                findType.Add( PskKeyTypeEnum.Vendor);
                findType.Add(PskKeyTypeEnum.Quick);
                findType.Add( PskKeyTypeEnum.Tare );
                findType.Add(  PskKeyTypeEnum.Discount );
                findType.Add(PskKeyTypeEnum.Payment);
                findType.Add(PskKeyTypeEnum.Department);
                findType.Add(PskKeyTypeEnum.SCALE_DEPARTMENTS);
                FillFundition(MyModule.Instance.LoadAllKeyContent(findType,scaleType));
            }
            #endregion
        }
        #endregion
        #region
        /// <summary>
        /// 填冲信息
        /// </summary>
        /// <param name="lst"></param>
        private void FillFundition(List<KeyContentList> lst)
        {
            #region
            // An empty or null result returns before BeginUpdate, so the tree is left untouched
            // and no EndUpdate call is left without its matching BeginUpdate.
            if (lst == null || lst.Count<= 0)
            {
                return;
            }
             List<KeyContentList> tareNoKey = new List<KeyContentList>(); //皮重号
             List<KeyContentList> vendorKey = new List<KeyContentList>(); //供应商
             List<KeyContentList> quickKey = new List<KeyContentList>();//快捷键
             List<KeyContentList> fundKey = new List<KeyContentList>();//功能键
            List<KeyContentList> discountKey = new List<KeyContentList>();//折扣
            List<KeyContentList> paycategory = new List<KeyContentList>();//付款类型
            List<KeyContentList> pldepartment = new List<KeyContentList>();//加价
            List<KeyContentList> scaledepartment = new List<KeyContentList>();//秤部门
            foreach (KeyContentList kcl in lst)
            {
                // The match is on the raw integer KeyType. Any value other than 2, 3, 4, 5, 6, 8,
                // 9 or 10 falls through every case, and that record is not shown.
                switch (kcl.KeyType)
                {
                    case 2:
                        tareNoKey.Add(kcl);
                        break;
                    case 3:
                        fundKey.Add(kcl);
                        break;
                    case 5:
                        vendorKey.Add(kcl);
                        break;
                    case 6:
                        quickKey.Add(kcl);
                        break;
                    case 4:
                        discountKey.Add(kcl);
                        break;
                    case 8:
                        paycategory.Add(kcl);
                        break;
                    case 9:
                        pldepartment.Add(kcl);
                        break;
                    case 10:
                        scaledepartment.Add(kcl);
                        break;

              
                }
           }

            // BeginUpdate suspends redrawing until the EndUpdate at the end of the method. Nothing
            // between the two may return or throw, or the tree stays frozen.
            newTreeList2.BeginUpdate();
            // Each category root is appended with parent -1, which makes it a top-level node. The
            // order of these blocks fixes the display order: function keys are grouped second in
            // the switch but shown last.
            if (tareNoKey.Count > 0)
            {
                // The category text is a translation key resolved at fill time, so root captions
                // follow the language that is active when Init runs.
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_plu_tare_no_a") }, -1, null);
                foreach (KeyContentList tare in tareNoKey)
                {
                    newTreeList2.AppendNode(new object[]{ GetShowText(tare)}, root, tare);
                }
            }
            if (vendorKey.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_vendor") }, -1, null);
                foreach (KeyContentList tare in vendorKey)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(tare) }, root, tare);
                }
            }
            if (quickKey.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_fast_tender") }, -1, null);
                foreach (KeyContentList tare in quickKey)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(tare) }, root, tare);
                }
            }
            if (discountKey.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_datatype_discount") }, -1, null);
                foreach (KeyContentList data in discountKey)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(data) }, root, data);
                }
            }
            if (paycategory.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_datatype_payment") }, -1, null);
                foreach (KeyContentList data in paycategory)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(data) }, root, data);
                }
            }
            if (pldepartment.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_mark_up") }, -1, null);
                foreach (KeyContentList data in pldepartment)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(data) }, root, data);
                }
            }
            if (scaledepartment.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_scale_departments") }, -1, null);
                foreach (KeyContentList data in scaledepartment)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(data) }, root, data);
                }
            }
            if (fundKey.Count > 0)
            {
                TreeListNode root = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_presetkey_fundition") }, -1, null);
                foreach (KeyContentList key in fundKey)
                {
                    newTreeList2.AppendNode(new object[] { GetShowText(key) }, root, key);
                }
                #endregion
            }
            // All groups are expanded so every leaf is visible without the user opening each
            // category.
            newTreeList2.ExpandAll();
            newTreeList2.EndUpdate();
        }
        #endregion

        #region
        /// <summary>
        /// This gives the same value as GetShowText, but with a translated category word in front.
        /// For example, KeyType 4 with KeyUnit "Percentage" and a cleaned value of 5 yields the
        /// discount text followed by "5%". KeyType 2 cleans to 3 places and appends the translated
        /// KeyUnit. Types 5 and 8 return CaptionName untranslated, type 3 translates CaptionName as
        /// a key, and type 10 puts the department-number text before CaptionName. Any other KeyType
        /// yields an empty string.
        /// </summary>
        public string GetShowTextTitle(KeyContentList data)
        {
            #region
            //    皮重识别功能键内容:皮重号+小数位数
            if (data.KeyType == 2) { return LanguageTranslate.GetText("ui_datatype_tare") + CommonMethods.CleanZero(data.KeyValue,3).ToString()+LanguageTranslate.GetText ( data.KeyUnit ); }

            else if (data.KeyType == 3) { return LanguageTranslate.GetText(data.CaptionName); }

            else if (data.KeyType == 5) { return data.CaptionName; }

            else if (data.KeyType == 6) { return LanguageTranslate.GetText ( "ui_menu_item_fast_tender") + CommonMethods.CleanZero ( data.KeyValue,2).ToString(); }
                
            else if (data.KeyType == 4) { if (data.KeyUnit == "Percentage") { return LanguageTranslate.GetText ("ui_datatype_discount")  + CommonMethods.CleanZero(data.KeyValue,2).ToString() + "%"; } else { return LanguageTranslate.GetText("ui_datatype_discount") + CommonMethods.CleanZero(data.KeyValue,2).ToString(); } }
            else if (data.KeyType == 8) { return data.CaptionName; }
            else if (data.KeyType == 10) { return LanguageTranslate.GetText("ui_fields_plu_dept_no") + data.CaptionName; }
            else if (data.KeyType == 9) { if (data.KeyUnit == "Percentage") { return LanguageTranslate.GetText("ui_menu_item_mark_up") + CommonMethods.CleanZero(data.KeyValue, 2).ToString() + "%"; } else { return LanguageTranslate.GetText("ui_menu_item_mark_up") + CommonMethods.CleanZero(data.KeyValue, 2).ToString(); } }

            else {return "" ; }
            #endregion
        }
        #endregion
        #region
        /// <summary>
        /// This builds the leaf label without a category prefix, because the parent root node
        /// already names the category. The branches mirror GetShowTextTitle, and type 10 here
        /// returns CaptionName alone. A KeyType outside the handled set returns an empty string, so
        /// such a node would show a blank label.
        /// </summary>
        public  string  GetShowText( KeyContentList  data)
        {
            #region
            if (data.KeyType == 2)
            {
                    // KeyType 2 cleans to 3 places and every other numeric type to 2.
                    // decimal.ToString uses the current culture, so the decimal separator follows
                    // the machine's locale.
                    decimal values= CommonMethods.CleanZero(data.KeyValue,3);
                    // KeyUnit is treated as a translation key here and is not shown as its raw
                    // text.
                    return values.ToString()+LanguageTranslate.GetText ( data.KeyUnit );

            }

            else if (data.KeyType == 3) { return LanguageTranslate.GetText(data.CaptionName); }

            else if (data.KeyType == 5) { return data.CaptionName; }

            else if (data.KeyType == 6) 
            {
                decimal values = CommonMethods.CleanZero(data.KeyValue, 2);
                return values.ToString(); 
            }
            else if (data.KeyType == 4)
            {
                // The unit test is an exact, case-sensitive match on "Percentage". Any other
                // value, including null, gets no "%" suffix. With a cleaned value of 10 the label
                // is "10%" or "10".
                if (data.KeyUnit == "Percentage")
                {
                    decimal values = CommonMethods.CleanZero(data.KeyValue, 2);
                    return values.ToString() + "%";
                }
                else
                { 
                    decimal values = CommonMethods.CleanZero(data.KeyValue, 2);
                    return values.ToString(); 
                }
            }
            else if (data.KeyType == 8) { return  data.CaptionName; }
             else if (data.KeyType == 10) { return data.CaptionName ; }
            else if (data.KeyType == 9) 
            { 
                // The same "Percentage" rule applies as for KeyType 4, so only an exact
                // "Percentage" unit adds the percent sign.
                if (data.KeyUnit == "Percentage")
                {
                    decimal values = CommonMethods.CleanZero(data.KeyValue, 2);
                    return values.ToString() + "%"; 
                }
                else
                {
                    return CommonMethods.CleanZero(data.KeyValue, 2).ToString();
                }
            }

            else { return ""; }
            #endregion
        }
        #endregion

        #region
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer container's components here; the base class then disposes
            // the child controls, including the tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

     
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.newTreeList2 = new Landavio.Store.Desktop.BaseControl.NewTreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList2)).BeginInit();
            this.SuspendLayout();
            // 
            // newTreeList2
            // 
            this.newTreeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.newTreeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTreeList2.IsSorting = false;
            this.newTreeList2.Location = new System.Drawing.Point(0, 0);
            this.newTreeList2.Name = "newTreeList2";
            this.newTreeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.newTreeList2.OptionsSelection.MultiSelect = true;
            this.newTreeList2.OptionsView.AutoWidth = false;
            this.newTreeList2.OptionsView.ShowColumns = false;
            this.newTreeList2.OptionsView.ShowFocusedFrame = false;
            this.newTreeList2.OptionsView.ShowIndicator = false;
            this.newTreeList2.OptionsView.ShowRoot = false;
            this.newTreeList2.RowHeight = 24;
            this.newTreeList2.Size = new System.Drawing.Size(365, 555);
            this.newTreeList2.TabIndex = 1;
            this.newTreeList2.TreeListPopupMenu = null;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "treeListColumn3";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 173;
            // 
            // ctlOtherSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newTreeList2);
            this.Name = "ctlOtherSelect";
            this.Size = new System.Drawing.Size(365, 555);
            ((System.ComponentModel.ISupportInitialize)(this.newTreeList2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

}
