/*
 * Shows preset key contents as a tree grouped by kind, and lets the user drag one entry out of it.
 * Init builds a list of key types from the requested type and a scale type code, and loads the
 * matching content through MyModule.Instance. FillFundition sorts that content into one bucket per
 * KeyType and appends a translated caption node for each non-empty bucket, with one child per
 * entry that keeps the KeyContentList in its Tag. MouseDown records where the press happened, and
 * MouseMove starts a drag once the left-button pointer has moved far enough from that point.
 * GetShowText supplies the child node text, and GetShowTextTitle supplies the name carried by a
 * drag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlBaseOthers : XtraUserControl
    {
        public bool IsNeedVx = false;
        /// <summary>
        /// Position of the last mouse press on the tree, in tree client coordinates; MouseMove
        /// measures drag distance from it, and it stays (0, 0) until the first press.
        /// </summary>
        private Point pt = new Point(0, 0);
        public ctlBaseOthers()
        {
            InitializeComponent();

            // These calls must follow InitializeComponent, because newTreeList2 is created there;
            // CanMultiSelect false keeps a single selection, which MouseMove reads as
            // Selection[0].
            this.newTreeList2.CanAutoWidth = true;
            this.newTreeList2.SetFullRowSelect(true);
            this.newTreeList2.CanShowRoot = true;
            this.newTreeList2.CanMultiSelect = false;
            // Both handlers are wired here, so pt is refreshed on every press before any move with
            // the button held can test it.
            this.newTreeList2.MouseDown += new MouseEventHandler(newTreeList2_MouseDown);
            this.newTreeList2.MouseMove += new MouseEventHandler(newTreeList2_MouseMove);
        }

        private void newTreeList2_MouseDown(object sender, MouseEventArgs e)
        {
            pt = e.Location;
        }

        private void newTreeList2_MouseMove(object sender, MouseEventArgs e)
        {
            // Only left-button drags count; moving with no button held, or with another button,
            // never starts a drag.
            if (e.Button != MouseButtons.Left)
                return;

            int ran = 10;
            // Each axis is tested on its own with a strict limit of 10 pixels: a press at (100,
            // 50) and a move to (110, 50) does nothing, while (111, 50) or (100, 39) starts the
            // drag.
            if (e.X - pt.X > ran || pt.X - e.X > ran || e.Y - pt.Y > ran || pt.Y - e.Y > ran)
            {
                // With nothing selected there is nothing to drag, so the move is ignored.
                if (newTreeList2.Selection == null || newTreeList2.Selection.Count <= 0)
                    return;
                TreeListNode tlNode = newTreeList2.Selection[0];
                // Group caption nodes were appended with a null tag, so this cast fails for them
                // and only leaf entries can be dragged.
                KeyContentList keyContentInfo = tlNode.Tag as KeyContentList;
                if (keyContentInfo == null)
                    return;

                // The payload is a Hashtable with the keys type, no and name; KeyType 1 sends the
                // raw KeyValue as its name, and every other type sends the labelled text from
                // GetShowTextTitle.
                Hashtable ht = new Hashtable();
                ht["type"] = keyContentInfo.KeyType;
                ht["no"] = keyContentInfo.KeyDest;
                if (keyContentInfo.KeyType == 1)
                {
                    ht["name"] = keyContentInfo.KeyValue;
                }
                else
                {
                    ht["name"] = GetShowTextTitle(keyContentInfo);
                }

                // DoDragDrop is called on the user control and offers only the Link effect, so a
                // drop target has to accept Link for the drop to complete.
                DoDragDrop(ht, DragDropEffects.Link);
            }
        }

        #region 行数据

        /// <summary>
        /// Nothing happens when MyModule.Instance is null. FillFundition only appends nodes and
        /// never clears the tree, so each call with data adds another set of groups.
        /// </summary>
        public void Init(PskKeyTypeEnum type, string scaleType)
        {
            if (MyModule.Instance != null)
            {
                List<PskKeyTypeEnum> lstType = new List<PskKeyTypeEnum>();
                lstType.Add(type);
                // KeyPresetPlu also loads FastTender and KeyProductTare entries.
                if (type == PskKeyTypeEnum.KeyPresetPlu)
                {
                    lstType.Add(PskKeyTypeEnum.FastTender);
                    if (!lstType.Contains(PskKeyTypeEnum.KeyProductTare))
                    {
                        lstType.Add(PskKeyTypeEnum.KeyProductTare);
                    }
                }
                else
                {
                    // TransKey loads only its own entries; any type not handled in these branches
                    // also loads just itself.
                    if (type == PskKeyTypeEnum.TransKey)
                    { }
                    else if (type == PskKeyTypeEnum.Plu)
                    {
                        // For Plu, scale types "0027" and "0034" add KeyProductTare, Department,
                        // Tare and KeyPriceMarkDownPercent to the request; any other scale type
                        // loads Plu entries alone.
                        if (!lstType.Contains(PskKeyTypeEnum.KeyProductTare))
                        {
                            if (scaleType == "0027" || scaleType == "0034")
                            {
                                lstType.Add(PskKeyTypeEnum.KeyProductTare);
                            }
                        }
                        if (!lstType.Contains(PskKeyTypeEnum.Department))
                        {
                            if (scaleType == "0027" || scaleType == "0034")
                            {
                                lstType.Add(PskKeyTypeEnum.Department);
                            }
                        }
                        if (!lstType.Contains(PskKeyTypeEnum.Tare))
                        {
                            if (scaleType == "0027" || scaleType == "0034")
                            {
                                lstType.Add(PskKeyTypeEnum.Tare);
                            }
                        }
                        if (!lstType.Contains(PskKeyTypeEnum.KeyPriceMarkDownPercent))
                        {
                            if (scaleType == "0027" || scaleType == "0034")
                            {
                                lstType.Add(PskKeyTypeEnum.KeyPriceMarkDownPercent);
                            }
                        }
                    }
                }

                // The scale type code goes to the loader as well, so the same type list can give
                // different content for different scales.
                FillFundition(MyModule.Instance.LoadAllKeyContent(lstType, scaleType));
            }
        }

        /// <summary>
        /// 读取已有功能
        /// </summary>
        private void FillFundition(List<Landavio.Store.Domain.Business.KeyContentList> lst)
        {
            // A null or empty result leaves the tree exactly as it was.
            if (lst == null || lst.Count <= 0)
                return;

            var lstProductAdjust = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstPresetTare = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstFast = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstFunction = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstDiscount = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstPresetKeyPayment = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstPresetKeyPriceMarkDownPercent = new List<Landavio.Store.Domain.Business.KeyContentList>();
            var lstDept = new List<Landavio.Store.Domain.Business.KeyContentList>();
            // Each entry goes into at most one bucket, and continue stops at the first match.
            // Entries whose KeyType matches none of these eight types are dropped and never appear
            // in the tree.
            foreach (var oData in lst)
            {
                if (oData.KeyType == (int)PskKeyTypeEnum.Tare)
                {
                    lstProductAdjust.Add(oData);
                    continue;
                }
                if (oData.KeyType == (int)PskKeyTypeEnum.FastTender)
                {
                    lstPresetTare.Add(oData);
                    continue;
                }
                if (oData.KeyType == (int)PskKeyTypeEnum.TransKey)
                {
                    lstFast.Add(oData);
                    continue;
                }

                if (oData.KeyType == (int)PskKeyTypeEnum.Plu)
                {
                    lstFunction.Add(oData);
                    continue;
                }
                if (oData.KeyType == (int)PskKeyTypeEnum.KeyProductTare)
                {
                    lstDiscount.Add(oData);
                    continue;
                }
                if (oData.KeyType == (int)PskKeyTypeEnum.KeyPresetPlu)
                {
                    lstPresetKeyPayment.Add(oData);
                    continue;
                }
                if (oData.KeyType == (int)PskKeyTypeEnum.KeyPriceMarkDownPercent)
                {
                    lstPresetKeyPriceMarkDownPercent.Add(oData); continue;
                }
                if (oData.KeyType == (int)PskKeyTypeEnum.Department)
                {
                    lstDept.Add(oData); continue;
                }
            }
            // BeginUpdate and EndUpdate wrap all node appends so the tree is redrawn once, not
            // once per node.
            newTreeList2.BeginUpdate();
            if (lstProductAdjust.Count > 0)
            {
                // A parent of -1 appends a root-level caption node with a null tag. Groups appear
                // in this fixed order: Tare, TransKey, FastTender, KeyProductTare, Department,
                // KeyPresetPlu, KeyPriceMarkDownPercent, Plu.
                TreeListNode oPluNode = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_plu_tare_no_a") }, -1, null);
                
                foreach (var item in lstProductAdjust)
                {
                    // Each child stores its KeyContentList as the node tag; MouseMove reads that
                    // tag back to build the drag payload.
                    TreeListNode node = newTreeList2.AppendNode(new object[] { GetShowText(item) }, oPluNode, item);
                }
            }

            if (lstFast.Count > 0)
            {
                var node = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_vendor") }, -1, null);
                foreach (var item in lstFast)
                {
                    TreeListNode node1 = newTreeList2.AppendNode(new object[] { GetShowText(item) }, node, item);
                }
            }

            if (lstPresetTare.Count > 0)
            {
                var node = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_fast_tender") }, -1, null);
                foreach (var item in lstPresetTare)
                {
                    TreeListNode node1 = newTreeList2.AppendNode(new object[] { GetShowText(item) }, node, item);
                }
            }

            if (lstDiscount.Count > 0)
            {
                var node = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_datatype_discount") }, -1, null);
                foreach (var item in lstDiscount)
                {
                    TreeListNode node1 = newTreeList2.AppendNode(new object[] { GetShowText(item) }, node, item);
                }
            }

            if (lstDept.Count > 0)
            {
                TreeListNode oNode = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_fields_scale_departments") }, -1, null);
                foreach (var item in lstDept)
                {
                    TreeListNode node = newTreeList2.AppendNode(new object[] { GetShowText(item) }, oNode, item);
                }
            }

            if (lstPresetKeyPayment.Count > 0)
            {
                var node = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_datatype_payment") }, -1, null);
                foreach (var item in lstPresetKeyPayment)
                {
                    TreeListNode node1 = newTreeList2.AppendNode(new object[] { GetShowText(item) }, node, item);
                }
            }

            if (lstPresetKeyPriceMarkDownPercent.Count > 0)
            {
                var node = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_menu_item_mark_up") }, -1, null);
                foreach (var item in lstPresetKeyPriceMarkDownPercent)
                {
                    TreeListNode node1 = newTreeList2.AppendNode(new object[] { GetShowText(item) }, node, item);
                }
            }

            if (lstFunction.Count > 0)
            {
                var node = newTreeList2.AppendNode(new object[] { LanguageTranslate.GetText("ui_presetkey_fundition") }, -1, null);
                foreach (var item in lstFunction)
                {
                    TreeListNode node1 = newTreeList2.AppendNode(new object[] { GetShowText(item) }, node, item);
                }
            }

            // Expanding every group before EndUpdate shows all entries at once, and the whole
            // change is painted in a single refresh.
            newTreeList2.ExpandAll();
            newTreeList2.EndUpdate();
        }

        #endregion

        /// <summary>
        /// 取title的内容
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string GetShowTextTitle(KeyContentList data)
        {
            // Gives the same values as GetShowText, but with a translated type label in front for
            // most types, because a dragged name no longer sits under its group caption. Tare runs
            // KeyValue through CleanZero with 3 as the second argument and appends KeyUnit, which
            // is itself passed through LanguageTranslate.GetText as a text key.
            if (data.KeyType == (int)PskKeyTypeEnum.Tare)
            {
                return LanguageTranslate.GetText("ui_datatype_tare") + CommonMethods.CleanZero(data.KeyValue, 3) + LanguageTranslate.GetText(data.KeyUnit);
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.Plu)
            {
                // Plu captions are text keys and are translated, while TransKey and KeyPresetPlu
                // captions are returned unchanged.
                return LanguageTranslate.GetText(data.CaptionName);
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.TransKey)
            {
                return data.CaptionName;
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.FastTender)
            {
                return LanguageTranslate.GetText("ui_menu_item_fast_tender") + CommonMethods.CleanZero(data.KeyValue, 2);
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.KeyProductTare)
            {
                // The unit is compared with the enum name string, so "%" is added only when
                // KeyUnit holds exactly that name; any other unit gives the bare number after the
                // label.
                if (data.KeyUnit == PresetKeyUnit.Percentage.ToString())
                {
                    return LanguageTranslate.GetText("ui_datatype_discount") + CommonMethods.CleanZero(data.KeyValue, 2) + "%";
                }
                return LanguageTranslate.GetText("ui_datatype_discount") + CommonMethods.CleanZero(data.KeyValue, 2);
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.KeyPresetPlu)
            {
                return data.CaptionName;
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.Department)
            {
                // Department prefixes the translated department-number label to the caption.
                return LanguageTranslate.GetText("ui_fields_plu_dept_no") + data.CaptionName;
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.KeyPriceMarkDownPercent)
            {
                if (data.KeyUnit == PresetKeyUnit.Percentage.ToString())
                {
                    return LanguageTranslate.GetText("ui_menu_item_mark_up") + CommonMethods.CleanZero(data.KeyValue, 2) + "%";
                }
                return LanguageTranslate.GetText("ui_menu_item_mark_up") + CommonMethods.CleanZero(data.KeyValue, 2);
            }
            // Types not listed here give an empty string and never null, so the drag payload
            // always has a name.
            return "";
        }

        /// <summary>
        /// 取得包含字数大小的文字显示
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string GetShowText(KeyContentList data)
        {
            // Gives the child node text, which is the value alone because the group caption node
            // above it already names the type. Tare keeps 3 as the CleanZero argument and every
            // other numeric type uses 2.
            if (data.KeyType == (int)PskKeyTypeEnum.Tare)
            {
                decimal value = CommonMethods.CleanZero(data.KeyValue, 3);
                // Concatenating the decimal with a string formats it with the current culture's
                // decimal separator.
                return value + LanguageTranslate.GetText(data.KeyUnit);
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.Plu)
            {
                return LanguageTranslate.GetText(data.CaptionName);
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.TransKey)
            {
                return data.CaptionName;
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.FastTender)
            {
                decimal value = CommonMethods.CleanZero(data.KeyValue, 2);
                return value.ToString();
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.KeyProductTare)
            {
                // Same unit test as in GetShowTextTitle: only a KeyUnit equal to the Percentage
                // name gets the "%" suffix.
                if (data.KeyUnit == PresetKeyUnit.Percentage.ToString())
                {
                    decimal value = CommonMethods.CleanZero(data.KeyValue, 2);
                    return value + "%";
                }
                decimal value2 = CommonMethods.CleanZero(data.KeyValue, 2);
                return value2.ToString();
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.KeyPresetPlu)
            {
                return data.CaptionName;
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.Department)
            {
                return data.CaptionName;
            }
            else if (data.KeyType == (int)PskKeyTypeEnum.KeyPriceMarkDownPercent)
            {
                if (data.KeyUnit == PresetKeyUnit.Percentage.ToString())
                {
                    decimal value = CommonMethods.CleanZero(data.KeyValue, 2);
                    return value + "%";
                }
                return CommonMethods.CleanZero(data.KeyValue, 2).ToString();
            }
            // Types not handled above show as an empty node text.
            return "";
        }
    }
}
