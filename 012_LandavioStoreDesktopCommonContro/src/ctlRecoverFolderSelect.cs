/*
 * Dialog content that asks the user to pick a folder for a data type and reports the choice back
 * through the hosting form. Init must be called first: it stores the type, sets the label for that
 * type and starts the inner ctlFolderSelect with the default folder source. On OK the selector is
 * checked, its folder number and new-folder flag are copied out, and the form's DialogResult is
 * set to OK. The caller then reads FolderNo and isNewFolder. Cancel just closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Service;
using Landavio.Store.Common;
using Landavio.Store.Domain;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// 根据场景选择文件夹
    /// </summary>
    public partial class ctlRecoverFolderSelect : XtraUserControl
    {
        string m_type = "";
        public DataFolder m_dataFolder;
        public List<DataFields> m_dataFields;
        public string m_fileName = "";
        public bool isNewFolder;
        /// <summary>
        /// Stays -1 unless OK has read a folder number from the selector.
        /// </summary>
        int folderNo = -1;
        public ctlRecoverFolderSelect()
        {
            InitializeComponent();
            //绑定事件
            InitEvent();
        }

        // 初始化配置
        public void Init(string type)
        {
            m_type = type;
            SetLanguage();
            ctlFolderSelect.Init(type, FolderSourceTypeEnum.Default.ToString());
        }

        public int FolderNo
        {
            get { return folderNo; }
        }

        private void InitEvent()
        {
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (!Checking())
            {
                return;
            }
            folderNo = ctlFolderSelect.GetFolderNo();
            // A negative folder number keeps the dialog open without setting a result.
            if (folderNo < 0)
            {
                return;
            }
            isNewFolder = ctlFolderSelect.isNewFolder;
            // Setting DialogResult on a form shown modally closes it and hands OK to the caller.
            FindForm().DialogResult = DialogResult.OK;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }

        bool Checking()
        {
            ErrorNote.ClearAllNotes();
            // critical records the first control that failed; with only one check it just decides
            // the return value.
            Control critical = null;

            if (!ctlFolderSelect.Checking())
            {
                if (critical == null)
                {
                    critical = this.ctlFolderSelect;
                }
                this.ctlFolderSelect.SetFocus();
            }
            if (critical != null)
            {
                return false;
            }
            return true;
        }

        private void SetLanguage()
        {
            // Types not listed here keep the label text set in the designer.
            if (m_type == DataTypeEnum.diPLU.ToString())
            {
                lblFileNo.Text = LanguageTranslate.GetText("ui_menu_item_plu");
            }
            else if (m_type == DataTypeEnum.diET.ToString())
            {
                lblFileNo.Text = LanguageTranslate.GetText("ui_menu_item_et");
            }
            else if (m_type == DataTypeEnum.diPublicTrace.ToString())
            {
                lblFileNo.Text = LanguageTranslate.GetText("ui_menu_item_public_trace");
            }
            else if (m_type == DataTypeEnum.diPrivateTrace.ToString())
            {
                lblFileNo.Text = LanguageTranslate.GetText("ui_menu_item_private_trace");
            }

            btnOK.Text = CommonText.GetCommonText(Landavio.Store.Desktop.Common.TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(Landavio.Store.Desktop.Common.TextType.Cancel);
        }
    }
}
