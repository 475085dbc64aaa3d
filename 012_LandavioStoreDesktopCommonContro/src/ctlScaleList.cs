/*
 * Wraps one of two scale pickers and passes each call on to the one that Init created.
 * IniSetting.IsStoreMode, read at the time Init runs, decides which picker is built. Init must run
 * before the other methods, because they call through the fields it sets.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// The scale picker grouped by department or PLU group: in store mode the store, group and
    /// scale tree (ctlStoreDeptScaleSelect), otherwise the group and scale tree
    /// (ctlDeptScaleSelect). Their OK button closes the dialog.
    /// </summary>
    public class ctlScaleList : XtraUserControl
    {
        private ctlDeptScaleSelect m_deptSelect;
        private ctlStoreDeptScaleSelect m_storeDeptSelect;

        public void Init(List<ScaleType> scaleType, bool isLoadAll, string subName)
        {
            // Removes any earlier picker from the controls before the new one is added.
            Controls.Clear();
            Control ctl;
            if (IniSetting.IsStoreMode)
            {
                m_storeDeptSelect = new ctlStoreDeptScaleSelect(scaleType, isLoadAll, subName);
                ctl = m_storeDeptSelect;
            }
            else
            {
                m_deptSelect = new ctlDeptScaleSelect(scaleType, isLoadAll, subName);
                ctl = m_deptSelect;
            }
            ctl.Dock = DockStyle.Fill;
            Controls.Add(ctl);
        }

        public void SetSelected(List<string> lstScaleIds)
        {
            // Calls go to the store picker whenever m_storeDeptSelect is set, and to the group
            // picker otherwise.
            if (m_storeDeptSelect != null)
                m_storeDeptSelect.SetSelected(lstScaleIds);
            else
                m_deptSelect.SetSelected(lstScaleIds, false);
        }

        public void SetSingleSelect()
        {
            if (m_storeDeptSelect != null)
                m_storeDeptSelect.SetSingleSelect();
            else
                m_deptSelect.SetSingleSelect();
        }

        public List<Scale> GetValue()
        {
            // Returns the list given by whichever picker is active.
            return m_storeDeptSelect != null ? m_storeDeptSelect.GetValue() : m_deptSelect.GetValue();
        }
    }
}
