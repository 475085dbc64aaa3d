/*
 * A user control that lets the signed-in user change their own password. The constructor loads
 * that user's record by CurrentUser.Id and shows its login name. Clicking OK, or pressing Enter in
 * the confirm box, runs Checking against the three password boxes and that record. If the check
 * passes, btnOK_Click sends a one-field LoginPwd update for the user's id through
 * MyModule.Instance.MultiPluUpdate. An empty result string ends the process after a re-login
 * notice; any other result is shown as a message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Desktop.UserModule
{
    public partial class ctlModifyPwd : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loaded once in the constructor and not refreshed afterwards; Checking compares against
        /// its LoginPwd and btnOK_Click uses its Id as the only update target.
        /// </summary>
        private User user;
        public ctlModifyPwd()
        {
            InitializeComponent();
            InitEvent();
            // Runs after InitializeComponent, so the translated texts overwrite the designer's
            // default captions.
            SetLanguage();
            user = MyModule.Instance.LoadUserById(CurrentUser.Id);
            lblLoginName.Text = user.LoginName;
            // Each of the three boxes accepts at most 10 characters.
            txtOldPassword.Properties.MaxLength = 10;
            txtNewPassword.Properties.MaxLength = 10;
            txtConfirePassword.Properties.MaxLength = 10;
        }

        private void SetLanguage()
        {
            lblOldPassword.Text = LanguageTranslate.GetText("ui_user_current_password");
            lblNewPassword.Text = LanguageTranslate.GetText("ui_user_new_password");
            lblConfirePassword.Text = LanguageTranslate.GetText("ui_fields_user_password_confirm");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }
        private void InitEvent()
        {
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            txtConfirePassword.KeyPress += new KeyPressEventHandler(txtConfirePassword_KeyPress);
        }

        void txtConfirePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is carriage return, so Enter here takes the same path as clicking OK;
            // passing null sender and args works because btnOK_Click never reads them.
            if (e.KeyChar == (char)13)
            { btnOK_Click(null, null); }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FindForm returns null when the control is not placed on a form, and in that case
            // nothing is closed.
            if (this.FindForm() != null)
            { this.FindForm().Close(); }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Checking()) return;

            // The list holds one entry: the LoginPwd field, with the trimmed new password passed
            // through Encryptor.GetMD5 as its value.
            List<DataFieldDto> fields = new List<DataFieldDto>();
            fields.Add(new DataFieldDto()
            {
                FieldName = "LoginPwd",
                DataValue = Encryptor.GetMD5(txtNewPassword.Text.Trim()),
                SearchMethod=FieldsSearchMode.BETWEEN_AND,
                FilterType=FieldsFilterInfo.MatchValue,
                FieldType=4
            });
            string result = "";
            List<string> ids = new List<string>() { user.Id };
            MyModule.Instance.MultiPluUpdate(fields, ids, out result);

            // MultiPluUpdate reports through its out string; an empty string is taken as success
            // and any other text is shown to the user.
            if (!string.IsNullOrEmpty(result))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(result, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_info_user_re_login"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The whole application stops once the user dismisses the notice, so the user must
                // start it again and log in with the new password.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// First flags every empty box and keeps the first one found (old, then new, then confirm)
        /// for focus. Only when all three are filled does it compare the hashed, trimmed old
        /// password with the stored one and check that confirm matches new. For example, with old
        /// and confirm left empty, both get tips, focus goes to the old box, and it returns false.
        /// </summary>
        private bool Checking()
        {
            Control ctl = null;
            // Clears tips from any earlier run, so only the problems found in this run are shown.
            ErrorNote.ClearAllNotes();

            if (string.IsNullOrEmpty(txtOldPassword.Text))
            {
                ErrorNote.ShowTip(txtOldPassword, LanguageTranslate.GetText("ui_common_must"));
                if (ctl == null) ctl = txtOldPassword;
            }
            if (string.IsNullOrEmpty(txtNewPassword.Text))
            {
                ErrorNote.ShowTip(txtNewPassword, LanguageTranslate.GetText("ui_common_must"));
                if (ctl == null) ctl = txtNewPassword;
            }
            if (string.IsNullOrEmpty(txtConfirePassword.Text))
            {
                ErrorNote.ShowTip(txtConfirePassword, LanguageTranslate.GetText("ui_common_must"));
                if (ctl == null) ctl = txtConfirePassword;
            }
            if (ctl == null)
            {
                string strOldPassword = Encryptor.GetMD5(txtOldPassword.Text.Trim());
                if (strOldPassword != user.LoginPwd)
                {
                    ErrorNote.ShowTip(txtOldPassword, LanguageTranslate.GetText("message_error_user_incorrect"));
                    if (ctl == null) ctl = txtOldPassword;
                }
                if (txtConfirePassword.Text.Trim() != txtNewPassword.Text.Trim())
                {
                    ErrorNote.ShowTip(txtConfirePassword, LanguageTranslate.GetText("message_error_user_not_same"));
                    if (ctl == null) ctl = txtConfirePassword;
                }
            }
            // Compares the raw texts without trimming, so an old password "abc" and a new one "abc
            // " are not treated as the same here.
            if (ctl == null && txtOldPassword.Text == txtNewPassword.Text)
            {
                ErrorNote.ShowTip(txtConfirePassword, LanguageTranslate.GetText("message_error_user_old_not_same"));
                if (ctl == null) ctl = txtConfirePassword;
            }

            if (ctl != null)
            {
                ctl.Focus();
                return false;
            }
            return true;
        }
    }
}
