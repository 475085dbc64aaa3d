/*
 * Hosts a settings panel with OK and Cancel buttons in the drop-down of a DevExpress popup editor,
 * and shows the resulting path as the editor's text. User name, password, mode and the path list
 * are cached in fields here and mirrored into the inner control: the Popup handler pushes the
 * cached values in, and the OK and CloseUp handlers read them back. OK runs the inner validation
 * first and only closes the popup when it passes. The constructor also registers the editor with
 * MyModule.Instance whenever that object exists.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Landavio.Store.Desktop.BaseControl;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Landavio.Store.Desktop.CommonControl
{
    public class ctlFtpDropDownSelect : PopupContainerEdit
    {
        public PopupContainerControl popupContainerControl1;
        private ctlFtpDropDown ctlFtpDropDown1;
        public ctlFtpDropDownSelect()
        {
            InitializeComponent();
            // The close button and outer-click closing are both turned off, so the popup closes
            // only through the OK or Cancel buttons or by code.
            this.Properties.PopupControl = popupContainerControl1;
            this.Properties.ShowPopupCloseButton = false;
            this.Properties.PopupSizeable = false;
            this.Properties.CloseOnOuterMouseClick = false;
            Properties.PopupFormSize = new Size(400, 230);
            InitEvent();

            // Registration runs only when the module instance exists, so an editor built before it
            // is set is never added to the list.
            if ((MyModule.Instance != null))
            {
                MyModule.Instance.m_isOpenFtp = true;
                MyModule.Instance.m_ctlFtpList.Add(this);
            }
        }

        /// <summary>
        /// Returns this editor when the inner check fails and null when it passes, so a caller can
        /// focus the first failing control.
        /// </summary>
        public Control CheckingFile(bool isExcel)
        {
            Control control = null;
            bool result = ctlFtpDropDown1.ctlFtpControl1.CheckingFile(isExcel);
            if (result == false)
            {
                control = this;
            }
            return control;
        }


        public Control CheckingReportFile(bool isExcel)
        {
            Control control = null;
            bool result = ctlFtpDropDown1.ctlFtpControl1.CheckingReportFile(isExcel);
            if (result == false)
            {
                control = this;
            }
            return control;
        }

        public bool m_isTestDir
        {
            set
            {
                ctlFtpDropDown1.ctlFtpControl1.m_isTestDir = value;
            }
        }
        public bool m_isDir
        {
            set
            {
                ctlFtpDropDown1.ctlFtpControl1.IsDir = value;
            }
        }

        public void ClearControl()
        {
            ctlFtpDropDown1.ctlFtpControl1.ClearControl();
        }
        public string GetFtpPath()
        {
            return ctlFtpDropDown1.ctlFtpControl1.GetFtpPath();
        } 
        /// <summary>
        /// The cached value is what the Popup handler restores; the getter reads the inner control,
        /// so the two can differ while the popup is open.
        /// </summary>
        string m_userName = "";
        public string UserName
        {
            get { return ctlFtpDropDown1.ctlFtpControl1.UserName; }
            set
            {
                m_userName = value;
                ctlFtpDropDown1.ctlFtpControl1.UserName = value;
            }
        }

        private string m_pwd = "";
        public string Pwd
        {
            get { return ctlFtpDropDown1.ctlFtpControl1.Pwd; }
            set
            {
                m_pwd = value;
                ctlFtpDropDown1.ctlFtpControl1.Pwd = value;
            }
        }

        private int m_mode;
        public int Mode
        {
            get { return ctlFtpDropDown1.ctlFtpControl1.Mode; }
            set
            {
                m_mode = value;
                ctlFtpDropDown1.ctlFtpControl1.Mode = value;
            }
        }

        private List<string> m_lstIp;
        /// <summary>
        /// Caches the list for the next Popup, then sets Text from the inner control's path, so the
        /// editor shows a value before it is first opened.
        /// </summary>
        public void FillPath(List<string> lll)
        {
            m_lstIp = lll;
            ctlFtpDropDown1.ctlFtpControl1.FillPath(lll);
            this.Text = GetFtpPath();
        }

        private void InitEvent()
        {
            ctlFtpDropDown1.btnCancel.Click += btnCancel_Click;
            ctlFtpDropDown1.btnOK.Click += btnOk_Click;
            this.CloseUp += ctlFtpDropDownSelect_CloseUp;

            this.Popup +=ctlFtpDropDownSelect_Popup;
        }

        /// <summary>
        /// Restores the cached values into the inner control each time the popup opens.
        /// </summary>
        void ctlFtpDropDownSelect_Popup(object sender, System.EventArgs e)
        {
            UserName = m_userName;
            Pwd = m_pwd;
            Mode = m_mode;
            ctlFtpDropDown1.ctlFtpControl1.FillPath(m_lstIp);
        }

        /// <summary>
        /// This handler runs on every close, Cancel included, so edits made before Cancel are still
        /// cached; only Text is left unchanged.
        /// </summary>
        void ctlFtpDropDownSelect_CloseUp(object sender, CloseUpEventArgs e)
        {
            m_userName = UserName;
            m_pwd = Pwd;
            m_mode = Mode;
            m_lstIp = ctlFtpDropDown1.ctlFtpControl1.GetListIp();
            if (ctlFtpDropDown1.ctlFtpControl1.toolTipCtl != null)
            {
                ctlFtpDropDown1.ctlFtpControl1.toolTipCtl.HideHint();
            }
        }

        /// <summary>
        /// If validation returns a control, focus moves to it and the popup stays open; otherwise
        /// values are cached, Text is updated and the popup closes.
        /// </summary>
        void btnOk_Click(object sender, System.EventArgs e)
        {
            Control control = null;
            ErrorNote.ClearAllNotes();
            control = ctlFtpDropDown1.ctlFtpControl1.Checking();

            if (control != null)
            {
                control.Focus();
                return;
            }
            m_userName = UserName;
            m_pwd = Pwd;
            m_mode = Mode;
            m_lstIp = ctlFtpDropDown1.ctlFtpControl1.GetListIp();
            this.Text = GetFtpPath();
            this.ClosePopup();
        }

        void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.ClosePopup();
        }

        private void InitializeComponent()
        {
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.ctlFtpDropDown1 = new Landavio.Store.Desktop.CommonControl.ctlFtpDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(200, 140);
            this.popupContainerControl1.TabIndex = 0;
            this.popupContainerControl1.Controls.Add(this.ctlFtpDropDown1);
            // 
            // ctlFtpDropDown1
            // 
            this.ctlFtpDropDown1.Location = new System.Drawing.Point(0, 0);
            this.ctlFtpDropDown1.Name = "ctlFtpDropDown1";
            this.ctlFtpDropDown1.Size = new System.Drawing.Size(425, 330);
            this.ctlFtpDropDown1.TabIndex = 0;
            this.ctlFtpDropDown1.Dock = DockStyle.Fill;
            ((System.ComponentModel.ISupportInitialize)(this.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.ResumeLayout(false);

        }

        public ToolTipController toolTipCtl;
        /// <summary>
        /// The tooltip controller is created on the first call and reused after that; each hint is
        /// anchored at the top right of this editor.
        /// </summary>
        public void ShowTip(string note)
        {
            if (toolTipCtl == null)
            {
                toolTipCtl = new ToolTipController();//提示控件
                toolTipCtl.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
                DevExpress.Utils.ToolTipControllerShowEventArgs args = toolTipCtl.CreateShowArgs();
                args.AutoHide = false;
                toolTipCtl.ShowBeak = true;
                toolTipCtl.ShowShadow = true;
                toolTipCtl.Rounded = true;
                toolTipCtl.AutoPopDelay = 5000;
                toolTipCtl.Active = true;
            }
            toolTipCtl.ShowHint(note, "", this, ToolTipLocation.TopRight);

        }

    }
}
