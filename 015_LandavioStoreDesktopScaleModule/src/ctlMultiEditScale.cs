/*
 * Adds linked scale-type and sub-type fields to the multi-edit form. On load, the checkboxes for
 * the "ScaleType_" and "SubType_" columns are wired so that checking or clearing either one does
 * the same to the other and enables or disables its field. The scale-type checkbox handler also
 * attaches the selection handler of the scale-type combo, which reloads the sub-type combo for the
 * chosen type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;

namespace Landavio.Store.Desktop.ScaleModule
{
    public class ctlMultiEditScale : ctlMultiEditr
    {
        /// <summary>
        /// Stays null until the scale-type checkbox first changes, because cb_CheckedChanged is
        /// where it is assigned.
        /// </summary>
        private MyComboBoxEditEntity m_ScaleType;
        private MyComboBoxEditEntity m_SubType;
        public ctlMultiEditScale()
        {
            this.Load += new EventHandler(ctlMultiEditScale_Load);
        }

        void ctlMultiEditScale_Load(object sender, EventArgs e)
        {
            CheckBox hard = FindCheckBoxByColumnName("ScaleType_") as CheckBox;
            CheckBox sub = FindCheckBoxByColumnName("SubType_") as CheckBox;
            hard.CheckedChanged += new EventHandler(cb_CheckedChanged);
            sub.CheckedChanged += new EventHandler(cb2_CheckedChanged);
        }

        void cb2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = FindCheckBoxByColumnName("ScaleType_") as CheckBox;
            CheckBox cb2 = FindCheckBoxByColumnName("SubType_") as CheckBox;

            // Setting cb.Checked raises cb_CheckedChanged only when the value actually changes.
            // That handler writes the same value back, so the exchange stops after one round and
            // both fields end up enabled or disabled together.
            cb.Checked = cb2.Checked;

            Control ctr = FindCtrByColumnName("ScaleType_");
            Control ctr1 = FindCtrByColumnName("SubType_");
            if (cb.Checked)
            {
                ctr.Enabled = true;
            }
            else
            {
                ctr.Enabled = false;
            }

        }

        void m_ScaleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ScaleType _type = this.m_ScaleType.EditValue as Landavio.Store.Domain.Entity.ScaleType;
            Control ctr = FindCtrByColumnName("SubType_");
            m_SubType = ctr as MyComboBoxEditEntity;
            // With no scale type selected, the sub-type list and value are cleared and nothing is
            // fetched.
            if (_type == null)
            {
                m_SubType.Properties.Items.Clear();
                m_SubType.EditValue = null;
                return;
            }
            m_SubType.Properties.Items.Clear();
            string msg = "";
            List<PskKeyboardType> list = MyModule.Instance.GetSubType(_type.Id,out msg);
            if (list != null && list.Count > 0)
            {
                m_SubType.Properties.Items.AddRange(list);
                m_SubType.m_datas = list;
                // The first returned sub-type is preselected. An empty or null result leaves the
                // list cleared and the text blank.
                m_SubType.SetSingleValue(list[0].Id);
            }
            else
            {
                m_SubType.Text = "";
            }

        }
        

        void cb_CheckedChanged(object sender, EventArgs e)
        {
            
            CheckBox cb = FindCheckBoxByColumnName("ScaleType_") as CheckBox;
            CheckBox cb2 = FindCheckBoxByColumnName("SubType_") as CheckBox;

            cb2.Checked = cb.Checked;

            Control ctr = FindCtrByColumnName("ScaleType_");
            Control ctr2 = FindCtrByColumnName("SubType_");
            if (cb2.Checked)
            {
                ctr2.Enabled = true;
            }
            else
            {
                ctr2.Enabled = false;
            }
            m_ScaleType =  ctr as MyComboBoxEditEntity;
            if (m_ScaleType == null) return;
            // Removing the handler before adding it keeps it attached only once, however often the
            // checkbox is toggled.
            m_ScaleType.SelectedIndexChanged -= new EventHandler(m_ScaleType_SelectedIndexChanged);
            m_ScaleType.SelectedIndexChanged += new EventHandler(m_ScaleType_SelectedIndexChanged);
        }
    }
}
