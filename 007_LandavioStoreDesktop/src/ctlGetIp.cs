/*
 * Edits one network endpoint: UDP and TCP ports, an IP address, a domain name, and three
 * dropdowns. Everything is stored under either the "Remote" or the "Transaction" INI section,
 * chosen by m_isRemote. The constructor sets up the inputs, registers the control on
 * MyModule.Instance and sends a "GET_IP" notification, which SetIP can answer. LoadData must run
 * before the control is used: it picks the mode, fills the dropdowns and loads saved values. On
 * OK, SavePort validates through Checking and writes the settings, then GetSettings builds the
 * port entries that are sent with "CHANGE_SYS_KEY_CONFIG".
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.BaseControl;
using System.ServiceProcess;
using System.Net.Sockets;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop {
    public partial class ctlGetIp : XtraUserControl {
        /// <summary>
        /// Selects the INI section and the config key prefixes used by SetIP, SavePort,
        /// GetSettings, SetLanguage and the checkbox handler. It stays false until LoadData sets
        /// it, so a SetIP call before then reads the "Transaction" section.
        /// </summary>
        public bool m_isRemote = false;
        public ctlGetIp() {
            InitializeComponent();
            txtUDP.SetDecimalPlace(0, 5);
            txtTCP.SetDecimalPlace(0, 5);
            txtIP.SetIpMode();           
            InitEvent();
            // The instance is stored before the notification is sent, so code reached by "GET_IP"
            // can already find this control through that field.
            MyModule.Instance.ctlGetIp1 = this;
            LandavioAppFacade.Instance.SendNotification("GET_IP");
        }

        /// <summary>
        /// 获取本机IP
        /// </summary>
        /// <param name="ip"></param>
        public void SetIP( string ip) {
            // Spins until the parent form exists and has a window handle, because BeginInvoke
            // below needs a created handle to post to.
            while ( true ) {
                if ( this.FindForm() != null && this.FindForm().IsHandleCreated ) {
                    break;
                }
            }
            // Runs on the UI thread. The detected address is used only when the active section has
            // no saved IP, so a stored address always wins. For example, if "Remote"/"IP" is
            // empty, txtIP receives ip; if it holds a value, txtIP is left unchanged.
            this.BeginInvoke(new System.Threading.ThreadStart(() => {
                string IPStr = string.Empty;
                if ( m_isRemote ) {
                    IPStr = IniOperator.GetPrivateProfileString1("Remote", "IP");
                }
                else {
                    IPStr = IniOperator.GetPrivateProfileString1("Transaction", "IP");
                }
                if ( string.IsNullOrEmpty(IPStr) ) {                  
                    txtIP.Text = ip;
                }                

            }));            
        }
      
        /// <summary>
        ///保存端口
        /// </summary>
        public bool SavePort() {          
            // Checking returns the first invalid box. Focusing it and returning false here means
            // nothing is written to the INI file or to IniSetting.
            Control result = Checking();
            if ( result != null ) {
                result.Focus();
                return false;
            }
            // The remote branch writes no OverFlowAction, matching SetLanguage, which hides that
            // dropdown in remote mode. The dropdowns are saved as SelectedIndex values, which
            // count from the list after LoadData removed its first item.
            if ( m_isRemote ) {
                IniOperator.WritePrivateProfileString1("Remote", "IP", txtIP.Text);
                IniOperator.WritePrivateProfileString1("Remote", "DN", txtDN.Text);
                IniOperator.WritePrivateProfileString1("Remote", "Forward", myComboBoxEdit1.SelectedIndex.ToString());
                IniOperator.WritePrivateProfileString1("Remote", "ServiceType", myComboBoxEdit2.SelectedIndex.ToString());
                IniOperator.WritePrivateProfileString1("Remote", "Default", checkBox1.Checked.ToString());
                // Checking has already limited the text to 1..65535, so TryParse succeeds here;
                // the 0 it would leave on failure is never stored.
                int rt = 0;
                int.TryParse(txtUDP.Text, out rt);
                IniSetting.RemoteUdpPort = rt;

                int rt2 = 0;
                int.TryParse(txtTCP.Text, out rt2);
                IniSetting.RemoteTcpPort = rt2;                
            }
            else {                
                IniOperator.WritePrivateProfileString1("Transaction", "IP", txtIP.Text);
                IniOperator.WritePrivateProfileString1("Transaction", "DN", txtDN.Text);
                IniOperator.WritePrivateProfileString1("Transaction", "Forward", myComboBoxEdit1.SelectedIndex.ToString());
                IniOperator.WritePrivateProfileString1("Transaction", "ServiceType", myComboBoxEdit2.SelectedIndex.ToString());
                IniOperator.WritePrivateProfileString1("Transaction", "OverFlowAction", myComboBoxEdit3.SelectedIndex.ToString());
                IniOperator.WritePrivateProfileString1("Transaction", "Default", checkBox1.Checked.ToString());

                int rt = 0;
                int.TryParse(txtUDP.Text, out rt);
                IniSetting.TransactionUdpPort = rt;

                int rt2 = 0;
                int.TryParse(txtTCP.Text, out rt2);
                IniSetting.TransactionTcpPort = rt2;                
            }
           
            return true;
        }

        /// <summary>
        /// m_isRemote is assigned first because SetLanguage and the branches below read it. Each
        /// dropdown is first filled from the named list and given a default, then saved indices
        /// loaded further down replace that default.
        /// </summary>
        public void LoadData(bool isRemote) {
            this.m_isRemote = isRemote;
            SetLanguage();           
            if ( m_isRemote ) {
                myComboBoxEdit1.Init("TlogRecallEnum");
                myComboBoxEdit1.SetSingleValue("RemoteAndLocal");
                myComboBoxEdit2.Init("DataServiceTypeEnum");
                myComboBoxEdit2.SetSingleValue("RetrievefromIP");
            }
            else {

                myComboBoxEdit1.Init("TlogForwardEnum");
                myComboBoxEdit1.SetSingleValue("Immediate");
                myComboBoxEdit2.Init("TlogServiceTypeEnum");
                myComboBoxEdit2.SetSingleValue("ForwardToIP");
            }

            // The first item is removed before any saved index is applied, so the indices read
            // below and the SelectedIndex values written by SavePort refer to the same shortened
            // list.
            myComboBoxEdit1.SetTag((DataFields)null);
            myComboBoxEdit1.IsNeedNull = false;
            myComboBoxEdit1.Properties.Items.RemoveAt(0);

            myComboBoxEdit2.SetTag((DataFields)null);
            myComboBoxEdit2.IsNeedNull = false;
            myComboBoxEdit2.Properties.Items.RemoveAt(0);

            myComboBoxEdit3.Init("TlogOverFlowActionEnum");
            myComboBoxEdit3.SetTag((DataFields)null);
            myComboBoxEdit3.IsNeedNull = false;
            myComboBoxEdit3.Properties.Items.RemoveAt(0);
            myComboBoxEdit3.SetSingleValue("DeleteOldest");

            // Port values come from the scale key configuration, not from the INI file. The ids
            // read here are the same names GetSettings sends back: the RetrieveData ids for remote
            // mode and the ReceiveTrade ids for local mode.
            List<ScaleKeyConfig> scaleConfigList = MyModule.Instance.LoadAllScaleKeyConfig();
            if ( isRemote ) {
                // With both buttons hidden, btn_ok_Click cannot run in remote mode. Saving then
                // relies on the public SavePort and GetSettings.
                btn_ok.Visible = false;
                btn_cancel.Visible = false;

                txtUDP.Text = scaleConfigList.Where(p => p.Id == "RetrieveData.GeneralSettings.UDPPort").FirstOrDefault().ConfigValue;
                txtTCP.Text = scaleConfigList.Where(p => p.Id == "RetrieveData.GeneralSettings.TCPPort").FirstOrDefault().ConfigValue;

                txtDN.Text = IniOperator.GetPrivateProfileString1("Remote", "DN");
                txtIP.Text = IniOperator.GetPrivateProfileString1("Remote", "IP");
                string forwardIndex = IniOperator.GetPrivateProfileString1("Remote", "Forward");
                string serviceType = IniOperator.GetPrivateProfileString1("Remote", "ServiceType");
                string defaultValue = IniOperator.GetPrivateProfileString1("Remote", "Default");
                if ( !string.IsNullOrEmpty(forwardIndex) ) {
                    this.myComboBoxEdit1.SelectedIndex = int.Parse(forwardIndex);
                }
                if ( !string.IsNullOrEmpty(serviceType) ) {
                    this.myComboBoxEdit2.SelectedIndex = int.Parse(serviceType);
                }
                // Assigning Checked after the indices matters. When the stored value is true, or
                // when none is stored and true is used, the flag changes from its designer default
                // of false. That raises checkBox1_CheckedChanged, which disables the dropdowns and
                // overwrites the indices that were just loaded.
                if ( !string.IsNullOrEmpty(defaultValue) ) {
                    checkBox1.Checked = bool.Parse(defaultValue);
                }
                else {
                    checkBox1.Checked = true;
                }
            }
            else {
                txtDN.Text = IniOperator.GetPrivateProfileString1("Transaction", "DN");
                txtIP.Text = IniOperator.GetPrivateProfileString1("Transaction", "IP");
                txtUDP.Text = scaleConfigList.Where(p => p.Id == "ReceiveTrade.GeneralSettings.UDPPort").FirstOrDefault().ConfigValue;
                txtTCP.Text = scaleConfigList.Where(p => p.Id == "ReceiveTrade.GeneralSettings.TCPPort").FirstOrDefault().ConfigValue;
                string forwardIndex = IniOperator.GetPrivateProfileString1("Transaction", "Forward");
                string serviceType = IniOperator.GetPrivateProfileString1("Transaction", "ServiceType");
                string overFlow = IniOperator.GetPrivateProfileString1("Transaction", "OverFlowAction");
                string defaultValue = IniOperator.GetPrivateProfileString1("Transaction", "Default");

                if ( !string.IsNullOrEmpty(forwardIndex) ) {
                    this.myComboBoxEdit1.SelectedIndex = int.Parse(forwardIndex);
                }
                if ( !string.IsNullOrEmpty(serviceType) ) {
                    this.myComboBoxEdit2.SelectedIndex = int.Parse(serviceType);
                }
                if ( !string.IsNullOrEmpty(overFlow) ) {
                    this.myComboBoxEdit3.SelectedIndex = int.Parse(overFlow);
                }
                if ( !string.IsNullOrEmpty(defaultValue) ) {
                    checkBox1.Checked = bool.Parse(defaultValue);
                }
                else {
                    checkBox1.Checked = true;
                }
            }
        }

        /// <summary>
        /// Checks UDP first and then TCP. Each box gets its own tip, and a valid box has its tip
        /// cleared. The method returns the first failing box, or null when both are valid. Text
        /// that does not parse gives 0 and fails the 1..65535 range check. For example, UDP "70000"
        /// with TCP empty shows both tips and returns txtUDP.
        /// </summary>
        public Control Checking() {
            Control result = null;
            if ( string.IsNullOrEmpty(txtUDP.Text) ) {
                if ( result == null ) {
                    result = txtUDP;
                }
                ErrorNote.ShowTip(txtUDP, LanguageTranslate.GetText("ui_common_must"));
            }
            else {
                int index = 0;
                int.TryParse(txtUDP.Text, out index);
                if ( index > 65535 || index < 1 ) {
                    if ( result == null ) {
                        result = txtUDP;
                    }
                    ErrorNote.ShowTip(txtUDP, LanguageTranslate.GetText("message_error_log_port_range"));
                }
                else {
                    ErrorNote.ShowTip(txtUDP, "");
                }
            }
            if ( string.IsNullOrEmpty(txtTCP.Text) ) {
                if ( result == null ) {
                    result = txtTCP;
                }
                ErrorNote.ShowTip(txtTCP, LanguageTranslate.GetText("ui_common_must"));
            }
            else {
                int index = 0;
                int.TryParse(txtTCP.Text, out index);
                if ( index > 65535 || index < 1 ) {
                    if ( result == null ) {
                        result = txtTCP;
                    }
                    ErrorNote.ShowTip(txtTCP, LanguageTranslate.GetText("message_error_log_port_range"));
                }
                else {
                    ErrorNote.ShowTip(txtTCP, "");
                }
            }
            if ( result != null ) {
                return result;
            }

            return null;
        }

        private void InitEvent() {
            this.btn_ok.Click += btn_ok_Click;
            this.btn_cancel.Click += btn_cancel_Click;
        }

        /// <summary>
        /// Only closes the hosting form, if there is one. Nothing is saved or validated.
        /// </summary>
        void btn_cancel_Click(object sender, EventArgs e) {
            if ( this.FindForm() != null ) {
                this.FindForm().Close();
            }
        }

        /// <summary>
        /// Returns exactly two entries, UDP then TCP, named with the same ids LoadData reads. The
        /// values are the raw box text, which SavePort has already range-checked when this is
        /// called from btn_ok_Click.
        /// </summary>
        public IList<ScaleKeyConfigBean> GetSettings() {
            IList<ScaleKeyConfigBean> scaleKeyConfigBeanList = new List<ScaleKeyConfigBean>();
            if ( m_isRemote ) {
                ScaleKeyConfigBean scaleKeyConfigBean = new ScaleKeyConfigBean();
                scaleKeyConfigBean.Name = "RetrieveData.GeneralSettings.UDPPort";
                scaleKeyConfigBean.Value = txtUDP.Text;

                ScaleKeyConfigBean scaleKeyConfigBean2 = new ScaleKeyConfigBean();
                scaleKeyConfigBean2.Name = "RetrieveData.GeneralSettings.TCPPort";
                scaleKeyConfigBean2.Value = txtTCP.Text;

                scaleKeyConfigBeanList.Add(scaleKeyConfigBean);
                scaleKeyConfigBeanList.Add(scaleKeyConfigBean2);
            }
            else {
                ScaleKeyConfigBean scaleKeyConfigBean = new ScaleKeyConfigBean();
                scaleKeyConfigBean.Name = "ReceiveTrade.GeneralSettings.UDPPort";
                scaleKeyConfigBean.Value = txtUDP.Text;

                ScaleKeyConfigBean scaleKeyConfigBean2 = new ScaleKeyConfigBean();
                scaleKeyConfigBean2.Name = "ReceiveTrade.GeneralSettings.TCPPort";
                scaleKeyConfigBean2.Value = txtTCP.Text;

                scaleKeyConfigBeanList.Add(scaleKeyConfigBean);
                scaleKeyConfigBeanList.Add(scaleKeyConfigBean2);
            }
            return scaleKeyConfigBeanList;
        }
        /// <summary>
        /// 确定执行操作
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e) {
           
            // Validation and the INI write come first; on failure the form stays open and no
            // notification is sent.
            bool isSucess = SavePort();
            if ( !isSucess ) {
                return;
            }
            IList<ScaleKeyConfigBean> scaleKeyConfigBeanList = GetSettings();
            
            if ( this.FindForm() != null ) {
                // Setting DialogResult on a form shown modally closes it. The notification is
                // still sent afterwards with the port entries.
                this.FindForm().DialogResult = DialogResult.OK;
            }
            MyModule.Instance.SendNotification("CHANGE_SYS_KEY_CONFIG",scaleKeyConfigBeanList);
        }
        /// <summary>
        /// Depends on m_isRemote being set, so it only gives the right result after LoadData has
        /// assigned the mode. The overflow label and dropdown are shown only in transaction mode.
        /// </summary>
        private void SetLanguage() {
            lblUDP.Text = "UDP " + LanguageTranslate.GetText("ui_fields_scale_port");
            lblTCP.Text = "TCP " + LanguageTranslate.GetText("ui_fields_scale_port");
            this.btn_ok.Text = LanguageTranslate.GetText("ui_common_ok");
            this.btn_cancel.Text = LanguageTranslate.GetText("ui_common_quit");
            this.checkBox1.Text = LanguageTranslate.GetText("ui_import_template_empty_default");
            if ( m_isRemote ) {
                this.labelForward.Text = LanguageTranslate.GetText("TXT_DATA_SOURCE_RECALL");
                labelOverFlowAction.Visible = false;
                myComboBoxEdit3.Visible = false;
            }
            else {
                this.labelForward.Text = LanguageTranslate.GetText("TXT_FORWARDING");
                labelOverFlowAction.Visible = true;
                myComboBoxEdit3.Visible = true;
            }
            this.labelServiceType.Text = LanguageTranslate.GetText("TXT_TLOGSERVICETYPE_M");
            this.labelOverFlowAction.Text = LanguageTranslate.GetText("TXT_OVERFLOWACTION_M");
            this.label1.Text = LanguageTranslate.GetText("TXT_DOMAIN_NAME_M");
        }

        /// <summary>
        /// When checked, all three dropdowns are disabled and forced to their default values for
        /// the current mode. When unchecked, they are only re-enabled and keep whatever value they
        /// currently hold.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            if ( checkBox1.Checked ) {
                myComboBoxEdit1.Enabled = false;
                myComboBoxEdit2.Enabled = false;
                myComboBoxEdit3.Enabled = false;
                if ( m_isRemote ) {
                    myComboBoxEdit1.SetSingleValue("Remote_and_Local");
                    myComboBoxEdit2.SetSingleValue("Retrieve_from_IP");
                }
                else {
                    myComboBoxEdit1.SetSingleValue("Immediate");
                    myComboBoxEdit2.SetSingleValue("Forward_To_IP");
                    myComboBoxEdit3.SetSingleValue("Delete_Oldest");
                }
            }
            else {
                myComboBoxEdit1.Enabled = true;
                myComboBoxEdit2.Enabled = true;
                myComboBoxEdit3.Enabled = true;
            }
        }
    }
}
