/*
 * A ctlBaseNewEdit subclass used for user records. When it loads, it makes the "RoleB_" combo
 * read-only and shows the change-password button, which opens ctlModifyPwd in a fixed-size modal
 * dialog.
 */
using System;
using System.Windows.Forms;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;

namespace Landavio.Store.Desktop.UserModule
{
    public class ctlNewUser : ctlBaseNewEdit
    {
        public ctlNewUser()
            : base()
        {
            this.Load += new EventHandler(ctlNewUser_Load);
        }

        private void ctlNewUser_Load(object sender, EventArgs e)
        {
            // The as-cast gives null when the control is missing or has another type, and the role
            // combo is then left as it is.
            MyComboBoxEditEntity cmbRoleID = GetCtlByName("RoleB_") as MyComboBoxEditEntity;
            if (cmbRoleID != null)
            {
                cmbRoleID.Properties.ReadOnly = true;
            }
           btnUpdatePwd .Visible=true;     
            btnUpdatePwd.Click+=new EventHandler(btnUpdatePwd_Click );
        }

        private void btnUpdatePwd_Click(object sender, EventArgs e)
        {
            ctlModifyPwd ctlForm = new ctlModifyPwd();
            DevExpress.XtraEditors.XtraForm frm = CommonMethods.CreateForm(ctlForm, LanguageTranslate.GetText("message_info_user_change_password"));
            frm.Size = new System.Drawing.Size(300, 200);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            // ShowDialog blocks until the dialog closes; disposing the form afterwards also
            // disposes the ctlModifyPwd it hosts.
            frm.ShowDialog();
            frm.Dispose();
       
        }
    }
}
