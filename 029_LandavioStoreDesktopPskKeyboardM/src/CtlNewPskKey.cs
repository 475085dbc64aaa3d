/*
 * Adds rules to the generic new-edit control for a PSK keyboard. On load it finds the
 * keyboard-type combo and the layer-count combo by field name. For a fixed list of type codes the
 * layer count is locked. When the type changes, those codes force the layer count to 1 and make it
 * read-only; any other code clears it and makes it editable.
 */
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Landavio.Store.Desktop.PskKeyboardModule
{
    public class ctlNewPskKey : ctlBaseNewEdit
    {
        //---茶꾜넥뵀--------------------------코코코코코코
        private MyComboBoxEditEntity ctlScaleType;//넥뵀잚謹
        /// <summary>
        /// Found by name on Load; both fields stay null until then.
        /// </summary>
        private MyComboBoxEditInt ctlLayer;//꽝鑒
        //---뭐芚변鑒--------------------------코코코코코코
        public ctlNewPskKey()
        {
            this.Load += new EventHandler(ctlNewPskKey_Load);
        }
        void ctlNewPskKey_Load(object sender, EventArgs e)
        {
            // If either control is missing, no handler is attached and nothing is locked.
            ctlScaleType = GetCtlByName("KeyboardType_") as MyComboBoxEditEntity;
            ctlLayer = GetCtlByName("LayerCount") as MyComboBoxEditInt;
            if (ctlScaleType == null || ctlLayer == null)
            {
                return;
            }
            ctlScaleType.SelectedIndexChanged +=new EventHandler(ctlScaleType_SelectedIndexChanged);
            // On load a listed type only locks the current layer value; unlike the change handler,
            // it does not set it to 1.
            if (ctlScaleType.GetCurrent() == "0027"
                || ctlScaleType.GetCurrent() == "0028"
                || ctlScaleType.GetCurrent() == "0038"
                || ctlScaleType.GetCurrent() == "0041"
                || ctlScaleType.GetCurrent() == "0040"
                || ctlScaleType.GetCurrent() == "0043"
                || ctlScaleType.GetCurrent() == "0044"
                || ctlScaleType.GetCurrent() == "0042"
                || ctlScaleType.GetCurrent() == "0034"
                )
            {
                ctlLayer.Properties.ReadOnly = true;
            }
        }
        void ctlScaleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ctlScaleType.GetCurrent() == "0027"
                || ctlScaleType.GetCurrent() == "0028"
                || ctlScaleType.GetCurrent() == "0038"
                || ctlScaleType.GetCurrent() == "0041"
                || ctlScaleType.GetCurrent() == "0040"
                || ctlScaleType.GetCurrent() == "0043"
                || ctlScaleType.GetCurrent() == "0044"
                || ctlScaleType.GetCurrent() == "0042"
                || ctlScaleType.GetCurrent() == "0034"
                )
            {
                // A listed type fixes the layer count at 1 before the field is locked.
                ctlLayer.SetSingleValue(1);
                ctlLayer.Properties.ReadOnly = true;
            }
            else
            {
                // For any other type the field is emptied and unlocked, so the user must pick a
                // layer count again.
                ctlLayer.Text = "";
                ctlLayer.Properties.ReadOnly = false;
            }
        }
    }
}
