/*
 * Edits a scale's AccessRights across three tabs: menu, function and role password. FillData keeps
 * the object and hands it to each tab. GetValue then passes it through the menu, function and
 * password controls in turn to collect the edits. The buttons use that result to save it as an XML
 * file or send it to scales chosen by the user. They can also load an XML file into the tabs, ask
 * the selected scale to return its access rights, or close the host form. The constructor
 * registers the instance on MyModule.Instance so other code can reach it.
 */
namespace Landavio.Store.Desktop.ScaleModule
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.CommonControl;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using DevExpress.XtraEditors;
    using PRIRONOR.Common.Serialization.XmlSerialize;

    #endregion

    public partial class ctlRoleMain : XtraUserControl
    {
        /// <summary>
        /// Scale used by the retrieve action and preselected in the send dialog; when it is null,
        /// an empty id is preselected.
        /// </summary>
        public Scale SelectedScale = null;
        /// <summary>
        /// The object from the last FillData. GetValue returns null until FillData has received a
        /// non-null value.
        /// </summary>
        private AccessRights m_AccessRights = null;
        public ctlRoleMain()
        {
            InitializeComponent();
            SetLanguage();
            InitEvent();
            MyModule.Instance.m_ctlRoleMain = this;
        }
      
        private void InitEvent()
        {
            this.btnCancel.Click += btnCancel_Click;
            this.btnLoad.Click += btnLoad_Click;
            this.btnSaveAs.Click += btnSaveAs_Click;
            btnDownLoad.Click += btnDownLoad_Click;
            btnRetrieve.Click += btnRetrieve_Click;
        }

        void btnRetrieve_Click(object sender, EventArgs e)
        {
            TaskSend send=new TaskSend();
            var scales=new List<Scale>();
            scales.Add(SelectedScale);
            // Wraps the single SelectedScale in a list, even when it is null, and asks for the
            // access-rights data type to be recovered.
            send.DoRecover(scales, DataTypeEnum.ACCESS_RIGHTS.ToString(), false, null, "");
        }
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            AccessRights others = Checking();

            if (others == null)
            {
                return;
            }

            var send = new TaskSend();
            var lstScaleType = ScaleTypeHelper.GetAcroOneTypes();

            var currentScaleId = SelectedScale == null ? "" : SelectedScale.Id;

            // Lets the user pick target scales of the types from GetAcroOneTypes, with the current
            // scale preselected. A cancel or an empty choice stops the send.
            List<Scale> selectedScaleList = send.ShowSelectScale(false, new List<string> { currentScaleId }, false, lstScaleType);

            if (selectedScaleList == null || selectedScaleList.Count <= 0)
            {
                return;
            }

            // The rights are written to preference\roleTemp.xml under the application base
            // directory, and that file is overwritten on every send. DoSend then gets the file
            // path rather than the object.
            string path = AppDomain.CurrentDomain.BaseDirectory + "preference";
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            path += "\\roleTemp.xml";
            MTXmlSerializer.SerializeToFile(path, others);

            send.DoSend(selectedScaleList,DataTypeEnum.ACCESS_RIGHTS.ToString(), path,0, CommonText.GetCommonText(TextType.Remark),1, false, LanguageTranslate.GetText("ui_common_send")
                    );
        }

        /// <summary>
        /// Returns null either when no data has been loaded, which shows a message, or when the
        /// password tab reports an error. In the second case no message is shown, because GetValue
        /// has already switched to that tab and focused the bad field.
        /// </summary>
        private AccessRights Checking()
        {
            bool isError = false;
            var others = GetValue(ref isError);
            if (others == null)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("ui_enum_task_resultdetail_no_data"), CommonText.GetCommonText(TextType.Error),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            if (isError)
            {
                return null;
            }
            return others;
        }

        void btnSaveAs_Click(object sender, EventArgs e)
        {
            var others = Checking();

            if (others == null)
            {
                return;
            }
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.Filter = "(*.xml)|*.xml";
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                MTXmlSerializer.SerializeToFile(fileDlg.FileName, others);
            }
        }
       
        void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg =new OpenFileDialog();
            fileDlg.Filter = "(*.xml)|*.xml";
            
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any failure, while reading the file or while filling the tabs, is reported
                    // as a file-format error. A file that deserializes to null leaves the tabs
                    // unchanged.
                    var value = MTXmlSerializer.DeserializeFromFile<AccessRights>(fileDlg.FileName);
                    this.FillData(value);
                }
                catch
                {
                    XtraMessageBox.Show(LanguageTranslate.GetText("ui_scale_user_right_file_format_error"), CommonText.GetCommonText(TextType.Error),
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                }
            }
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the whole form that hosts this control, not only the control.
            this.FindForm().Close();

        }
        public AccessRights GetValue(ref bool isError)
        {
            isError = false;
            if (m_AccessRights == null)
            {
                return null;
            }
            // Each tab takes the current object and returns the one to pass on. The function tab
            // writes its edits into the same instance.
            m_AccessRights = this.ctlRoleMenu1.GetValue(m_AccessRights);
            m_AccessRights = this.ctlRoleFunction1.GetValue(m_AccessRights);
            Control errorControl=null;
            m_AccessRights = this.ctlRolePassword1.GetValue(m_AccessRights,ref errorControl);
            if (errorControl!=null)
            {
                isError = true;
                // Index 2 is the third page, which holds ctlRolePassword1. The object is still
                // returned, so callers must check isError.
                this.xtraTabControl1.SelectedTabPageIndex = 2;
                errorControl.Focus();
            }
            return m_AccessRights;
        }

        public void FillData(AccessRights data)
        {
            if (data == null)
            {
                return;
            }
            m_AccessRights = data;
            this.ctlRoleMenu1.FillData(data);
            this.ctlRoleFunction1.FillData(data);
            this.ctlRolePassword1.FillData(data);
           
        }

        /// <summary>
        /// Replaces the fixed captions set in InitializeComponent with translated text, which is
        /// why the constructor calls it after InitializeComponent.
        /// </summary>
        private void SetLanguage()
        {
            btnRetrieve.Text = LanguageTranslate.GetText("ui_common_retrieve");
            btnDownLoad.Text = LanguageTranslate.GetText("ui_common_send");
            this.btnLoad.Text = LanguageTranslate.GetText("ui_common_load");
            this.btnSaveAs.Text = LanguageTranslate.GetText("ui_folder_merge_save_as");
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.xtraTabPage1.Text = LanguageTranslate.GetText("ui_fields_scale_right_menu");
            this.xtraTabPage2.Text = LanguageTranslate.GetText("ui_fields_scale_right_function");
            this.xtraTabPage3.Text = LanguageTranslate.GetText("ui_fields_scale_right_role_password");
        }

    }
}
