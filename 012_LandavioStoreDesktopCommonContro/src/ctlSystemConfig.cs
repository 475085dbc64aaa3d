/*
 * Hosts a ctlSystemConfigChild editor in the top row of the layout and saves what it collects.
 * Init loads the data fields for a module and keeps those with IsCommonVisible equal to 1. It then
 * creates the child, sets the child's config type and lets the child build and fill its rows.
 * After that the OK and Cancel buttons are hidden, so the host calls Checking and saveData
 * directly. saveData reads the child's values and stores them as scale key config, shows any
 * returned error, and on success sends a change notification with each name and value. Init must
 * run before Checking or saveData, because both use the child that Init creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Nms;

namespace Landavio.Store.Desktop.CommonControl
{
    public partial class ctlSystemConfig : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlSystemConfigChild ctlSystemConfigChild1;

        public ctlSystemConfig()
        {
            InitializeComponent();
            BackColor = CommonMethods.FormBackColor;
        }

        /// <summary>
        /// 初始化内容
        /// </summary>
        public void Init(string moudleName)
        {
            var lstDataFields = MyModule.Instance.LoadDataFieldsByModule(moudleName);

            if (lstDataFields != null)
            {
                lstDataFields = lstDataFields.Where(p => p.IsCommonVisible == 1).ToList();
            }
            ctlSystemConfigChild1 = new ctlSystemConfigChild();
            ctlSystemConfigChild1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Controls.Add(ctlSystemConfigChild1, 0, 0);
            InitEvent();
            // The module name "SCALE_KEY_CONFIG" gives type 0 and any other name gives 1. This is
            // set before the child's Init because Init ends in FillData, which loads stored values
            // by this type.
            this.ctlSystemConfigChild1.m_configType = (moudleName == "SCALE_KEY_CONFIG") ? 0 : 1;
            ctlSystemConfigChild1.Init(lstDataFields);
            SetLanguage();
            btnOK.Visible = false;
            btnCancel.Visible = false;
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnOK_Click(object sender, EventArgs e)
        {
            saveData();
        }

        public bool Checking()
        {
            // GetValue returns null only when a text box fails validation, so an empty list still
            // counts as passing.
            var lstModel = this.ctlSystemConfigChild1.GetValue();
            if (lstModel == null)
            {
                return false;
            }
            return true;
        }

        public bool saveData()
        {
            var lstModel = this.ctlSystemConfigChild1.GetValue();
            if (lstModel == null)
            {
                return false;
            }
            string error = "";
            // Success is judged only by the error string. A save that returns without setting it
            // is treated as done.
            MyModule.Instance.SaveScaleKeyConfig(lstModel,out error);
            if (!string.IsNullOrEmpty(error))
            {
                XtraMessageBox.Show(error, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The notification payload copies each record's Id into Name and its ConfigValue into
            // Value, in panel order.
            IList<ScaleKeyConfigBean> value = new List<ScaleKeyConfigBean>();
            foreach (var data in lstModel)
            {
                ScaleKeyConfigBean scaleKeyConfigBean = new ScaleKeyConfigBean { Name = data.Id, Value = data.ConfigValue };
                value.Add(scaleKeyConfigBean);
            }
            MyModule.Instance.SendNotification("CHANGE_SCALE_KEY_CONFIG", value);
            return true;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FindForm is null when the control is not placed on a form, and then Cancel does
            // nothing. On a modal form, setting DialogResult closes it.
            if (FindForm() != null)
            {
                FindForm().DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 初始化所有的事件
        /// </summary>
        private void InitEvent()
        {
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
        }
    }
}
