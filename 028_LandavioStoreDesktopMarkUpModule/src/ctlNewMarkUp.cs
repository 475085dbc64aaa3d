/*
 * Extends the shared new/edit form for mark-ups by tying the value box to the type combo. The
 * types "Absolute" and "Percentage" each give the value box its own input spec, and any other type
 * disables it. On Load, the controls are looked up by field name and the change handler is
 * attached and run once; AfterLoadData applies the same rule again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.MarkUpModule
{
    public class ctlNewMarkUp : ctlBaseNewEdit
    {
        private MyTextBox mtbValue;
        private MyComboBoxEditEntity mcbeType;

        public ctlNewMarkUp()
        {
            this.Load += new EventHandler(ctlNewDiscount_Load);
        }

        void ctlNewDiscount_Load(object sender, EventArgs e)
        {
            this.InitDiscount();
        }

        public override void AfterLoadData()
        {
            Control mcbeTypeCtl = GetCtlByName("MarkUpType_");
            Control mtbValueCtl = GetCtlByName("MarkUpValue");
            // If either field is absent from the form, the form is left untouched.
            if (mcbeTypeCtl == null || mtbValueCtl == null)
                return;
            this.mcbeType = mcbeTypeCtl as MyComboBoxEditEntity;
            this.mtbValue = mtbValueCtl as MyTextBox;

            if (this.mcbeType == null || this.mtbValue == null)
                return;
            // Re-enabling first stops a disabled state left by an earlier type from sticking once
            // Absolute or Percentage is chosen.
            this.mtbValue.Enabled = true;
            if (this.mcbeType.GetCurrent() == "Absolute")
            {
                this.mtbValue.Init("0,999999.99,2");
                return;
            }
            if (this.mcbeType.GetCurrent() == "Percentage")
            {
                this.mtbValue.Init("0,99.99,2");
                return;
            }
            this.mtbValue.Enabled = false;
        }

        private void InitDiscount()
        {
            Control mcbeTypeCtl = GetCtlByName("MarkUpType_");
            Control mtbValueCtl = GetCtlByName("MarkUpValue");
            if (mcbeTypeCtl == null || mtbValueCtl == null)
                return;
            this.mcbeType = mcbeTypeCtl as MyComboBoxEditEntity;
            this.mtbValue = mtbValueCtl as MyTextBox;
            if (this.mcbeType == null || this.mtbValue == null)
                return;
            this.mcbeType.SelectedIndexChanged += new EventHandler(mcbeType_SelectedIndexChanged);
            // Calling the handler once with null arguments applies the rule to the initial
            // selection; the handler never reads its arguments.
            mcbeType_SelectedIndexChanged(null, null);
        }

        void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as AfterLoadData, run on each selection change.
            this.mtbValue.Enabled = true;
            if (this.mcbeType.GetCurrent() == "Absolute")
            {
                this.mtbValue.Init("0,999999.99,2");
                return;
            }

            if (this.mcbeType.GetCurrent() == "Percentage")
            {
                this.mtbValue.Init("0,99.99,2");
                return;
            }
            this.mtbValue.Enabled = false;
        }
    }
}
