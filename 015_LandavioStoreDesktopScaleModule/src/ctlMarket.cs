/*
 * Edits the market number and name for a group of scales, saves them, and can send them to the
 * scales that are online. Init loads one Market record using the first scale's SubType id. That
 * record is held in m_Market, and GetValue writes the two text boxes back into it before every
 * save or send. The OK button starts disabled and is enabled by a key press in either box. The
 * Send button saves first and sends only if the save reports no message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Service;
using Landavio.Store.Desktop.BaseControl;

using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl;
namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlMarket : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by Init. It stays null if Init got an empty list.
        /// </summary>
        private List<Scale> m_lstScale;

        /// <summary>
        /// Shared by load, save and send. While it is null, GetValue returns null and both buttons
        /// stop before saving or sending.
        /// </summary>
        private Market m_Market = null;

        public ctlMarket()
        {
            InitializeComponent();

            // Limits are 20 characters for the number and 40 for the name.
            txtMarketNo.Properties.MaxLength = 20;
            txtMarketName.Properties.MaxLength = 40;
            // Replaces the designer's fixed captions with translated text.
            SetLanguage();

            InitEvent();

        }

        public void Init(List<Scale> lstScales)
        {
            if (lstScales == null || lstScales.Count == 0)
            {
                return;
            }
            m_lstScale = lstScales;
            GetData();
            // Disabled after loading, so nothing can be saved until the user types in one of the
            // boxes.
            btnOK.Enabled = false;
        }

        /// <summary>
        /// 检验函数
        /// </summary>
        /// <returns></returns>
        private bool Checking()
        {
            // Holds the first invalid field so only that one takes focus. Only the market number
            // is required, and the name may be empty.
            Control control = null;
            // Clears earlier tips first, so a field fixed since the last check no longer shows an
            // error.
            Landavio.Store.Desktop.BaseControl.ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(txtMarketNo.Text))
            {
                if (control == null)
                {
                    control = txtMarketNo;
                }
                Landavio.Store.Desktop.BaseControl.ErrorNote.ShowTip(txtMarketNo, LanguageTranslate.GetText("ui_common_must"));
            }

            if (control != null)
            {
                control.Focus();
                return false;
            }

            return true;
        }

        private void InitEvent()
        {
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            bbiSend.Click += new EventHandler(bbiSend_Click);
            txtMarketNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMarketNo_KeyPress);

            // Both boxes share one handler, because all it does is enable OK.
            txtMarketName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtMarketNo_KeyPress);

        }

        private void txtMarketNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            btnOK.Enabled = true;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            string message="";
          

            // The out message is ignored. A null result leaves both boxes empty and m_Market null.
            m_Market = MyModule.Instance.LoadMarket(m_lstScale[0].SubType.Id,out message);
            if (m_Market == null)
            {
                return;
            }
            txtMarketNo.Text = m_Market.MarketNo;
            txtMarketName.Text = m_Market.MarketName;
          

        }

        /// <summary>
        /// 设置model值
        /// </summary>
        /// <returns></returns>
        private Market GetValue()
        {
           
            // Fields are written into the loaded object itself, and the same instance is returned.
            if (m_Market == null)
            {
                return null;
            }
            m_Market.MarketNo = txtMarketNo.Text;
            m_Market.MarketName = txtMarketName.Text;
           
            return m_Market;
        }

        private void bbiSend_Click(object sender, EventArgs e)
        {
            // Validation and save run before sending, so the scales receive the values just
            // stored.
            if (!Checking())
            {
                return;
            }
            string message = "";

            m_Market = GetValue();
            if (m_Market == null)
            {
                return;
            }
            MyModule.Instance.UpdateMarket(m_Market,out message);
            // Any non-empty message counts as a failed update. It is shown to the user and nothing
            // is sent.
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SendDatas();
        }

        /// <summary>
        /// 下发
        /// </summary>
        private void SendDatas()
        {
            Landavio.Store.Desktop.CommonControl.TaskSend m_TaskSend = new Landavio.Store.Desktop.CommonControl.TaskSend();
            // When TaskSend reports it cannot send, the method returns without any message of its
            // own.
            if (!m_TaskSend.IsCanSend())
            {
                return;
            }
            // Only scales with OnlineStatus 1 are sent to. For example, statuses 1, 0, 1 give two
            // targets. If none are online, the user sees a not-online notice.
            List<Scale> lstScales = m_lstScale.Where(p => p.OnlineStatus == 1).ToList();
            if (lstScales == null || lstScales.Count <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_not_online"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string dataType = DataTypeEnum.MARKET.ToString();
            short effectiveWay = 1;

            // Reads the text boxes again. Since bbiSend_Click has just checked for null,
            // m_Market.Id below can be read.
            m_Market = GetValue();

            // The MARKET data type and m_Market.Id tell TaskSend which record to send, with
            // effectiveWay fixed at 1.
            m_TaskSend.DoSend(lstScales, dataType, m_Market.Id, effectiveWay, CommonText.GetCommonText(TextType.Send), 1, false, LanguageTranslate.GetText("ui_common_send"));

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!Checking())
            {
                return;
            }
            string message = "";

            m_Market = GetValue();
            if (m_Market == null)
            {
                return;
            }
            MyModule.Instance.UpdateMarket(m_Market, out message);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_success"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Disabled again after a successful save, so a second save needs a new key press.
            btnOK.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes whichever form hosts this control, not just the control.
            FindForm().Close();
        }

        private void SetLanguage()
        {
            lblMarketNo.Text = LanguageTranslate.GetText("ui_scale_config_market_number");
            lblMarketName.Text = LanguageTranslate.GetText("ui_scale_config_market_name");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            bbiSend.Text = CommonText.GetCommonText(TextType.Send);
        }
    }
}
