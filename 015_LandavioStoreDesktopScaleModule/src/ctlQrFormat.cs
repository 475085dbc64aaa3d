/*
 * Lets the user edit the QR content template for a group of scales and then save it, send it to
 * the online scales, or do both. Init stores the scales and loads their formats, and the first
 * format's content goes into the memo editor. The user edits the text by typing or by inserting a
 * field token chosen in the combo box. The enabled state of btnOK serves as the unsaved-changes
 * flag: typing or inserting turns it on, and a successful OK save turns it off. Send saves first
 * only while that flag is on, then dispatches the format Ids to the online scales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.ScaleModule
{
    public partial class ctlQrFormat : XtraUserControl
    {
        /// <summary>
        /// Scales passed to Init. The first one decides which formats are loaded, and the online
        /// ones become the send targets.
        /// </summary>
        private List<Scale> m_lstScale;

        /// <summary>
        /// Formats loaded by GetData. Only the first is shown and edited, but the Ids of all of
        /// them are sent.
        /// </summary>
        List<QrFormat> m_qrFormat;

        public ctlQrFormat()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the translated texts replace the designer
            // captions.
            SetLanguage();

            InitEvent();

            // The insert button stays off until the combo box holds a selection with text.
            simpleButton1.Enabled = false;

            cbeeBarcodeCell.Init("QRFormat", null, false);
            cbeeBarcodeCell.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // Matches the 500-character limit that simpleButton1_Click checks before inserting a
            // token.
            txtFormat.Properties.MaxLength = 500;
        }

        public void Init(List<Scale> lstScales)
        {
            // On null or empty input nothing is stored or loaded, and btnOK keeps whatever state
            // it already had.
            if (lstScales == null || lstScales.Count == 0)
            {
                return;
            }
            m_lstScale = lstScales;
            GetData();

            // Starts clean, so only later typing or token insertion marks the format as changed.
            btnOK.Enabled = false;
        }

        public void InitEvent()
        {
            cbeeBarcodeCell.SelectedIndexChanged += cbeeBarcodeCell_SelectedIndexChanged;
            simpleButton1.Click += simpleButton1_Click;
            txtFormat.KeyPress += txtFormat_KeyPress;
            btnCancel.Click += btnCancel_Click;
            btnOK.Click += btnOK_Click;
            bbiSend.Click += bbiSend_Click;
        }

        private void GetData()
        {
            string errInfo = "";
            // The first scale's type stands for the whole group. PC7QR and FRONTQR both load the
            // PC7QR format set, and every other type loads by its sub-type Id.
            if (m_lstScale[0].ScaleType.Id == ScaleTypeIdEnum.PC7QR.ToString() || m_lstScale[0].ScaleType.Id == ScaleTypeIdEnum.FRONTQR.ToString())//PC7QR为二维码的店屏幕设备
            {
                m_qrFormat = MyModule.Instance.LoadAllQrFormat(ScaleTypeIdEnum.PC7QR.ToString(), out errInfo);
            }
            else
            {
                m_qrFormat = MyModule.Instance.LoadAllQrFormat(m_lstScale[0].SubType.Id, out errInfo);
            }
            // With no formats the editor text is left unchanged, and m_qrFormat may be null or
            // empty afterwards.
            if (m_qrFormat == null || m_qrFormat.Count == 0)
            {
                return;
            }
            txtFormat.Text = m_qrFormat[0].QrContent;
        }

        private QrFormat GetValue()
        {
            if (m_qrFormat == null || m_qrFormat.Count == 0)
            {
                return null;
            }
            // Writes the editor text into the loaded object in place, so the list holds the edited
            // content even if the update call later fails.
            m_qrFormat[0].QrContent = txtFormat.Text;
            return m_qrFormat[0];
        }

        /// <summary>
        /// 保存并且下发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bbiSend_Click(object sender, EventArgs e)
        {
            // A disabled btnOK means there is nothing unsaved, so the save is skipped and only the
            // send runs.
            if (btnOK.Enabled)
            {
                string errInfo = "";
                // A failed check, a missing format or an update error returns before SendDatas, so
                // nothing is sent.
                if (!Checking())
                {
                    return;
                }
                var model = GetValue();
                if (model == null)
                {
                    return;
                }
                MyModule.Instance.UpdateQrFormat(model, out errInfo);
                if (!string.IsNullOrEmpty(errInfo))
                {
                    XtraMessageBox.Show(errInfo, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    return;
                }
            }

            SendDatas();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            string errInfo = "";
            if (!Checking())
            {
                return;
            }
            var model = GetValue();
            if (model == null)
            {
                return;
            }
            MyModule.Instance.UpdateQrFormat(model, out errInfo);
            if (!string.IsNullOrEmpty(errInfo))
            {
                XtraMessageBox.Show(errInfo, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            XtraMessageBox.Show(LanguageTranslate.GetText("message_info_common_save_success"),
                CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Marks the format as saved. bbiSend_Click does not do this after its own save, so
            // btnOK stays enabled there.
            btnOK.Enabled = false;
        }

        private void SendDatas()
        {
            TaskSend taskSend = new TaskSend();
            // TaskSend decides whether a send may start now. If it says no, this returns silently.
            if (!taskSend.IsCanSend())
            {
                return;
            }

            // Only scales whose OnlineStatus equals Online are targets; offline ones in m_lstScale
            // are skipped.
            var lstScales = m_lstScale.Where(p => p.OnlineStatus == (int)ScaleOnlineStatusEnum.Online).ToList();
            if (lstScales == null || lstScales.Count <= 0)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_scale_not_online"),
                    CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            string dataType = DataTypeEnum.QR_FORMAT.ToString();
            // The format records are sent with the DelAdd row type.
            short recType = (short)RowTypeEnum.DelAdd;
            taskSend.DoSend(lstScales
                , dataType
                , GetSendDatas()
                , recType
                , CommonText.GetCommonText(TextType.Send)
                , (short)1, false, LanguageTranslate.GetText("ui_common_send")
                );
        }

        private string GetSendDatas()
        {
            StringBuilder strbData = new StringBuilder();
            foreach (var item in m_qrFormat)
            {
                // Each Id is followed by a comma, trailing one included; Ids 3 and 7 give "3,7,".
                strbData.Append(item.Id + ",");
            }

            return strbData.ToString();
        }

        void txtFormat_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString();
            // Rejects characters that IsChineseCh flags. The next check also rejects any character
            // that takes more than one byte in Encoding.Default.
            if (CommonMethods.IsChineseCh(s))
            {
                e.Handled = true;
            }
            else
            {
                if (s.Length != Encoding.Default.GetByteCount(s))
                {
                    e.Handled = true;
                }
                else
                {
                    // Any accepted key press, control keys such as Backspace included, marks the
                    // format as changed.
                    btnOK.Enabled = true;
                    e.Handled = false;
                }
            }
        }

        void cbeeBarcodeCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection with empty text disables the insert button again.
            if (string.IsNullOrEmpty(cbeeBarcodeCell.Text))
            {
                simpleButton1.Enabled = false;
            }
            else
            {
                simpleButton1.Enabled = true;
            }
        }

        /// <summary>
        /// 根据下拉的选项获取附加项的键值
        /// </summary>
        /// <returns>根据那些选项定义的键值</returns>
        public string GetText()
        {
            string str = "";
            // Index 0 and any index above 28 leave str empty, and simpleButton1_Click then does
            // nothing. For example, index 2 returns "$D(StoreName)".
            if (cbeeBarcodeCell.SelectedIndex == 1)
            {
                str = "$D(DeviceID)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 2)
            {
                str = "$D(StoreName)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 3)
            {
                str = "$D(StoreMark)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 4)
            {
                str = "$D(TransactionOperatorID)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 5)
            {
                str = "$D(TransactionOperatorName)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 6)
            {
                str = "$D(TransactionDepartmentID)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 7)
            {
                str = "$D(TransactionItemID)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 8)
            {
                str = "$D(ItemUAN)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 9)
            {
                str = "$D(ItemDescription)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 10)
            {
                str = "$D(TransactionNetWeight)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 11)
            {
                str = "$D(TransactionTareWeight)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 12)
            {
                str = "$D(FixedQuantity)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 13)
            {
                str = "$D(TransactionUnitPrice)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 14)
            {
                str = "$D(TransactionBasePrice)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 15)
            {
                str = "$D(TransactionBasePrice2)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 16)
            {
                str = "$D(TransactionTotalPrice)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 17)
            {
                str = "$D(TransactionTotalAmount)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 18)
            {
                str = "$D(DateWrapping)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 19)
            {
                str = "$D(DateSellBy)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 20)
            {
                str = "$D(DateBestBefore)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 21)
            {
                str = "$D(RegistrationSNo)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 22)
            {
                str = "$D(LotNumber)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 23)
            {
                str = "$D(ShortCode)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 24)
            {
                str = "$D(Sundry)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 25)
            {
                str = "$D(ExtraText1)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 26)
            {
                str = "$D(ExtraText2)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 27)
            {
                str = "$D(ExtraText3)";
            }
            else if (cbeeBarcodeCell.SelectedIndex == 28)
            {
                str = "$D(ExtraText4)";
            }
            return str;
        }

        void simpleButton1_Click(object sender, EventArgs e)
        {
            string text = GetText();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // The caret should end up just past the inserted token. With SelectionStart 10 and
            // "$D(StoreName)" (13 characters), it moves to 23.
            int selectionIndex = txtFormat.SelectionStart + text.Length;

            if (string.IsNullOrEmpty(txtFormat.Text))
            {
                txtFormat.Text = text;
            }
            else
            {
                // The limit matches MaxLength in the constructor. If the token does not fit,
                // nothing is inserted and the caret stays at SelectionStart.
                if (txtFormat.Text.Length + text.Length <= 500)
                {
                    try
                    {
                        txtFormat.Text = txtFormat.Text.Insert(txtFormat.SelectionStart, text);
                    }
                    catch
                    {
                        // If the insert throws, the token is appended on a new line instead, and
                        // this path does not recheck the length limit.
                        txtFormat.Text += "\r\n" + text;
                    }
                }
                else
                {
                    selectionIndex = txtFormat.SelectionStart;
                }
            }
            // Focus comes before Select so the caret position applies to the now-focused editor.
            txtFormat.Focus();
            txtFormat.Select(selectionIndex, 0);
            // Inserting a token marks the format as changed, even when it was not inserted because
            // of the length limit.
            btnOK.Enabled = true;
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form that hosts this control, without saving.
            FindForm().Close();
        }

        public void SetLanguage()
        {
            this.gcParam.Text = LanguageTranslate.GetText("ui_presetkey_form");
            this.lblBarcodeCell.Text = LanguageTranslate.GetText("ui_barcode_advanced_cell");
            this.simpleButton1.Text = LanguageTranslate.GetText("ui_common_append");
            this.btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.bbiSend.Text = CommonText.GetCommonText(TextType.Send);
        }

        // 检查正确性
        public bool Checking()
        {
            Control firstInvalidControl = null;

            // Clears earlier tips first so only the current problems are shown.
            ErrorNote.ClearAllNotes();
            // Empty content is the only condition checked; any non-empty text passes.
            if (string.IsNullOrEmpty(this.txtFormat.Text))
            {
                if (firstInvalidControl == null)
                {
                    firstInvalidControl = this.txtFormat;
                }
                ErrorNote.ShowTip(this.txtFormat, LanguageTranslate.GetText("ui_common_must"));
            }

            // 聚焦第一个控件
            if (firstInvalidControl != null)
            {
                // Moves focus to the first failing control and reports failure so callers stop
                // before saving.
                firstInvalidControl.Focus();
                return false;
            }
            return true;
        }
    }
}
