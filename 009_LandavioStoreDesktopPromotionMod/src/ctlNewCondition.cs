/*
 * Shows one of four condition editors inside the group box, chosen by the combo box, and returns a
 * PromotionCondition from whichever editor is active. The constructor loads the combo from the
 * enum list, removes its first entry and selects index 0, which builds and shows the first editor.
 * Each editor is created on its first selection and then reused. GetValue, FillData and the OK
 * handler all use the same index mapping: 0 PLU, 1 category, 2 group, 3 sales total.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PromotionModule
{
    public partial class ctlNewCondition : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each editor stays null until its index is first selected; GetValue, FillData and
        /// btnOK_Click call the active one without a null check, so they rely on the change handler
        /// having built it.
        /// </summary>
        private ctlPluCondition ctlPluCondition1;
        private ctlGroupCondition ctlGroupCondition1;
        private ctlCategoryCondition ctlCategoryCondition1;
        private ctlSalesTotalCondition ctlSalesTotalCondition1;

        public ctlNewCondition()
        {
            InitializeComponent();
            SetLanguage();
            // Handlers are attached before the index is set at the end of the constructor, so that
            // selection can reach cbeConditionType_SelectedIndexChanged and show an editor.
            InitEvent();
            cbeConditionType.Init("PromotionConditionTargetTypeEnum");
            cbeConditionType.SetTag(null);
            // The first list entry is dropped, so combo indexes count from the remaining entries.
            this.cbeConditionType.Properties.Items.RemoveAt(0);
            cbeConditionType.SelectedIndex = 0;
        }

        public PromotionCondition GetValue()
        {
            // Any index outside 0 to 3, such as -1 when nothing is selected, falls through and
            // returns null.
            if (cbeConditionType.SelectedIndex == 0)
            {
                return ctlPluCondition1.GetValue();
            }
            else if (cbeConditionType.SelectedIndex == 1)
            {
                return ctlCategoryCondition1.GetValue();
            }
            else if (cbeConditionType.SelectedIndex == 2)
            {
                return ctlGroupCondition1.GetValue();
            }
            else if (cbeConditionType.SelectedIndex == 3)
            {
                return ctlSalesTotalCondition1.GetValue();
            }
            return null;
        }

        public void FillData(PromotionCondition data)
        {
            // The stored name is parsed to its enum member, and that member's numeric value is
            // used directly as the combo index, so a value of 2 selects the group editor;
            // Enum.Parse throws on a name the enum lacks.
            int index = (int)Enum.Parse(typeof(PromotionConditionTargetTypeEnum), data.ConditionType);
            // Setting the index first lets the change handler create and show the matching editor
            // before FillData is called on it.
            cbeConditionType.SelectedIndex = index;
            if (cbeConditionType.SelectedIndex == 0)
            {
                ctlPluCondition1.FillData(data);
            }
            else if (cbeConditionType.SelectedIndex == 1)
            {
                ctlCategoryCondition1.FillData(data);
            }
            else if (cbeConditionType.SelectedIndex == 2)
            {
                ctlGroupCondition1.FillData(data);
            }
            else if (cbeConditionType.SelectedIndex == 3)
            {
                ctlSalesTotalCondition1.FillData(data);
            }
        }

        private void InitEvent()
        {
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.cbeConditionType.SelectedIndexChanged += new EventHandler(cbeConditionType_SelectedIndexChanged);
        }

        private void cbeConditionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbeConditionType.SelectedIndex == 0)
            {
                // The editor is built only on its first selection; later selections reuse the same
                // instance, so its entered values survive switching types.
                if (ctlPluCondition1 == null)
                {
                    ctlPluCondition1 = new ctlPluCondition();
                    ctlPluCondition1.Dock = DockStyle.Fill;
                }
                // Clear only detaches the previous editor and does not dispose it, so the field
                // can still show it again later.
                groupControl1.Controls.Clear();
                groupControl1.Controls.Add(ctlPluCondition1);
            }
            else if(cbeConditionType.SelectedIndex == 1)
            {
                if (ctlCategoryCondition1 == null)
                {
                    ctlCategoryCondition1 = new ctlCategoryCondition();
                    ctlCategoryCondition1.Dock = DockStyle.Fill;
                }
                groupControl1.Controls.Clear();
                groupControl1.Controls.Add(ctlCategoryCondition1);
            }
            else if (cbeConditionType.SelectedIndex == 2)
            {
                if (ctlGroupCondition1 == null)
                {
                    ctlGroupCondition1 = new ctlGroupCondition();
                    ctlGroupCondition1.Dock = DockStyle.Fill;
                }
                groupControl1.Controls.Clear();
                groupControl1.Controls.Add(ctlGroupCondition1);
            }
            else if (cbeConditionType.SelectedIndex == 3)
            {
                if (ctlSalesTotalCondition1 == null)
                {
                    ctlSalesTotalCondition1 = new ctlSalesTotalCondition();
                    ctlSalesTotalCondition1.Dock = DockStyle.Fill;
                }
                groupControl1.Controls.Clear();
                groupControl1.Controls.Add(ctlSalesTotalCondition1);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the containing form without setting DialogResult to OK.
            this.FindForm().Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the active editor is validated; if Checking returns false the method returns
            // early and the dialog stays open.
            if (cbeConditionType.SelectedIndex == 0)
            {
                if (!ctlPluCondition1.Checking())
                {
                    return;
                }
            }
            else if (cbeConditionType.SelectedIndex == 1)
            {
                if (!ctlCategoryCondition1.Checking())
                {
                    return;
                }
            }
            else if (cbeConditionType.SelectedIndex == 2)
            {
                if (!ctlGroupCondition1.Checking())
                {
                    return;
                }
            }
            else if (cbeConditionType.SelectedIndex == 3)
            {
                if (!ctlSalesTotalCondition1.Checking())
                {
                    return;
                }
            }
            // Assigning DialogResult on a modally shown form closes it with OK.
            this.FindForm().DialogResult = DialogResult.OK;
        }

        private void SetLanguage()
        {
            // The designer texts are replaced by translated strings looked up by key.
            this.lblConditionType.Text = LanguageTranslate.GetText("ui_promotion_condition_type");

            this.btnOK.Text = LanguageTranslate.GetText("ui_common_ok");
            this.btnCancel.Text = LanguageTranslate.GetText("ui_common_quit");
            this.groupControl1.Text = LanguageTranslate.GetText("ui_barcode_parameters");
        }
    }
}
