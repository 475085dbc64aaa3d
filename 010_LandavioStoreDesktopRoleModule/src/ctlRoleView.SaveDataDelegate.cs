/*
 * Declares the callback that ctlNewRole raises with a saved role, so the role list can merge that
 * role in.
 */
using Landavio.Store.Domain.Entity;
using System.Windows.Forms;
using Landavio.Store.Common;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.RoleModule
{
    public delegate void SaveDataDelegate(Role role);
}
