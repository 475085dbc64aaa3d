/*
 * Lets the user create or edit a preset-key page with a name, a row count, a column count and an
 * optional image. Init builds a matrix id from the keyboard type and key type, then loads the
 * keyboard type details for it. FillData switches the control to edit mode for an existing page.
 * btnOK_Click validates the fields, picks the type detail whose row and column counts match, fills
 * the page through GetValue, and saves it with MyModule.Instance.InsertOrUpdatePskPage. If Init
 * has not run, the detail list stays null and every OK ends at the unknown-keyboard-type message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using System.Windows.Forms;
namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    public partial class ctlNewTypeForPlu: XtraUserControl
    {
        #region 字段

        private PskKeyboard m_PskKeyboard;
        /// <summary>
        /// Holds the page being edited, or the page created by GetValue; after a successful OK it
        /// carries the id returned by the save.
        /// </summary>
        public PskPage      m_PskPage;
        private bool        m_IsGroup = true;
        /// <summary>
        /// Stays true until FillData receives a non-null page; while true, the page Id is blanked
        /// before saving.
        /// </summary>
        private bool        m_isNew = true;
        private PskKeyboardTypeDetail           m_PskKeyboardTypeDetail;
        /// <summary>
        /// The image name stored on the page; an empty value means no image is saved.
        /// </summary>
        string fileName = "";
        /// <summary>
        /// Filled by LoadData from the matrix id and searched by FindPskKeyboardTypeDetail; it is
        /// null until Init runs.
        /// </summary>
        private List<PskKeyboardTypeDetail>     m_lstPskKeyboardTypeDetail;
        string m_matrixId = "";
        string m_pageType = "";
        #endregion

        public ctlNewTypeForPlu()
        {
            InitializeComponent();
            SetLanguage();
            btnCancel.Click += btnCancel_Click;
            btnOK.Click += btnOK_Click;
            btnSelectTempFile.Click += btnSelectTempFile_Click;
            newTextBox1.Properties.MaxLength = 50;
            // btnOK_Click checks the same 1 to 10 range for both row and column on its own.
            txtRow.SetNumberText(1,10,0);
            txtColumn.SetNumberText(1, 10, 0);
        }
        /// <summary>
        /// Only the bare file name (SafeFileName) is kept, with its extension replaced by "bmp":
        /// "logo.png" becomes "logo.bmp". The comparison is case-sensitive, so "logo.BMP" is
        /// rewritten to "logo.bmp". The preview image is read from the full path.
        /// </summary>
        void btnSelectTempFile_Click(object sender,EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = @"(*.png;*.jpg;*.bmp)|*.png;*.jpg;*.bmp";
            if (op.ShowDialog() == DialogResult.OK)
            {
                string str = op.SafeFileName;
                string stp = str.Substring(str.LastIndexOf('.') + 1);
                fileName = str;
                if (stp != "bmp")
                {
                    string strA = str.Substring(0, str.Length - stp.Length) + "bmp";
                    fileName = strA;
                }
                pictureEdit1.Image = PskHelper.FromFile(op.FileName); 
            }
        }
        #region Method
        /// <summary>
        /// 设置多语言
        /// </summary>
        private void SetLanguage()
        {
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);

            lblName.Text    = LanguageTranslate.GetText("ui_presetkey_description");
            lblRow.Text     = LanguageTranslate.GetText("ui_presetkey_rows");
            lblColumn.Text  = LanguageTranslate.GetText("ui_presetkey_columns");
            lblImage.Text   = LanguageTranslate.GetText("ui_presetkey_image");
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="isGroup">是否是分组</param>
        /// <param name="pskKeyboard">当前pskKeyboard</param>
        public void Init(bool isGroup,PskKeyboard pskKeyboard,PskKeyTypeEnum pskKeyType,string pageType)
        {
            m_matrixId = PskHelper.GetMatrixId(pskKeyboard.KeyboardType.Id, pskKeyType);
            m_pageType = pageType;
            m_IsGroup = isGroup;
            m_PskKeyboard = pskKeyboard;
            LoadData();
        }
        /// <summary>
        /// A null page leaves the control in new mode. Row and column become read-only only when
        /// the page has a type detail, so an existing page keeps its grid size.
        /// </summary>
        public void FillData(PskPage pskPage)
        {
            if (pskPage == null)
            {
                return;
            }

            m_isNew = false;
            m_PskPage = pskPage;
            newTextBox1.Text = pskPage.PageName;

            if (pskPage.KeyboardTypeDetail != null)
            {
                txtRow.Text = pskPage.KeyboardTypeDetail.RowCount.ToString();
                txtColumn.Text = pskPage.KeyboardTypeDetail.ColumnCount.ToString();
                txtRow.Properties.ReadOnly = true;
                txtColumn.Properties.ReadOnly = true;
            }
            // The image is shown only when the page has an image name, so fileName stays empty
            // otherwise.
            if (!string.IsNullOrEmpty(pskPage.ImageName))
            {
                fileName = pskPage.ImageName;
                pictureEdit1.Image = PskHelper.BytesToImage(pskPage.ImageBytes);
            }
        }
        /// <summary>
        /// Writes onto the existing m_PskPage when there is one, so in edit mode the page passed to
        /// FillData changes in place.
        /// </summary>
        private PskPage GetValue()
        {
            if (m_PskPage == null)
            {
                m_PskPage = new PskPage();
            }
            m_PskPage.IsGroup = m_IsGroup ? (Int16)1 : (Int16)0;
            m_PskPage.PageName = newTextBox1.Text; ;
            m_PskPage.KeyboardTypeDetail = m_PskKeyboardTypeDetail;
            m_PskPage.Keyboard = m_PskKeyboard;
            // With no image name the earlier ImageName and ImageBytes stay unchanged.
            if (!string.IsNullOrEmpty(fileName))
            {
                m_PskPage.ImageName = fileName;
                m_PskPage.ImageBytes =PskHelper.ImageToBytes(pictureEdit1.Image, PskHelper.IsAutoDisposeImage, true);
            }
            // m_pageType must be a name or number of PskPageTypeEnum; otherwise Enum.Parse throws.
            m_PskPage.PageType = (Int32)(PskPageTypeEnum)Enum.Parse(typeof(PskPageTypeEnum), m_pageType);
            return m_PskPage;
        }
        #endregion
        #region Event
        /// <summary>
        /// Every field is checked so that all error tips show at once, but focus goes to the first
        /// failing control in the order name, row, column.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 验证
            ErrorNote.ClearAllNotes();
            Control ctl = null;
            if (String.IsNullOrEmpty(newTextBox1.Text))
            {
                ErrorNote.ShowTip(newTextBox1, LanguageTranslate.GetText("ui_common_must"));
                if (ctl == null)
                {
                    ctl = newTextBox1;
                }
            }
            int row = 0;
            int column = 0;
            if (String.IsNullOrEmpty(txtRow.Text))
            {
                ErrorNote.ShowTip(txtRow, LanguageTranslate.GetText("ui_common_must"));
                if (ctl == null)
                {
                    ctl = txtRow;
                }
            }
            else
            {
                // A value that fails to parse leaves row at 0, so "abc" gets the range tip rather
                // than the required-field tip.
                int.TryParse(txtRow.Text,out row);
                if (row < 1 || row > 10)
                {
                    ErrorNote.ShowTip(txtRow, LanguageTranslate.GetText("ui_common_area") + 1 + "~" + 10);
                    if (ctl == null)
                    {
                        ctl = txtRow;
                    }
                }
            }
            if (String.IsNullOrEmpty(txtColumn.Text))
            {
                ErrorNote.ShowTip(txtColumn, LanguageTranslate.GetText("ui_common_must"));
                if (ctl == null)
                {
                    ctl = txtColumn;
                }
            }
            else
            {
                int.TryParse(txtColumn.Text, out column);
                if (column < 1 || column > 10)
                {
                    ErrorNote.ShowTip(txtColumn, LanguageTranslate.GetText("ui_common_area") + 1 + "~" + 10);
                    if (ctl == null)
                    {
                        ctl = txtColumn;
                    }
                }
            }

            if (ctl != null)
            {
                ctl.Focus();
                return;
            }

            // Row and column are both in 1..10 here; a pair with no matching type detail is
            // rejected below.
            m_PskKeyboardTypeDetail = FindPskKeyboardTypeDetail(row, column);

            if (m_PskKeyboardTypeDetail == null)
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_presetkey_unknown_keyboard_type"),
                        CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            GetValue();//获取m_PskPage当前值。
            if (m_isNew)
            {
                // A new page is sent with an empty Id; the id returned by the save is written back
                // below.
                m_PskPage.Id = "";
            }

            string strErr = "";
            string id = MyModule.Instance.InsertOrUpdatePskPage(m_PskPage, out strErr);

            // A non-empty error string counts as failure: the dialog stays open and the page Id is
            // not updated.
            if (!string.IsNullOrEmpty(strErr))
            {
                XtraMessageBox.Show(strErr, CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            m_PskPage.Id = id;
            // Setting DialogResult on the hosting form closes it when it is shown modally.
            FindForm().DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FindForm().Close();
        }
        #endregion

 

        /// <summary>
        /// Returns the first detail with the exact row and column counts, or null when the list is
        /// not loaded or nothing matches.
        /// </summary>
        private PskKeyboardTypeDetail FindPskKeyboardTypeDetail(int row,int column)
        {
            if (m_lstPskKeyboardTypeDetail == null)
            {
                return null;
            }
            List<PskKeyboardTypeDetail> lstPskKeyboardTypeDetail = m_lstPskKeyboardTypeDetail.Where(p => p.RowCount == row &&
                p.ColumnCount == column).ToList();
            if (lstPskKeyboardTypeDetail == null || lstPskKeyboardTypeDetail.Count <= 0)
            {
                return null;
            }
            return lstPskKeyboardTypeDetail[0];
        }
 

        private void LoadData()
        {
            // Replaces the cached details for the current matrix id; Init calls this each time it
            // runs.
            m_lstPskKeyboardTypeDetail = MyModule.Instance.LoadPskKeyboardTypeDetail(m_matrixId);
        }
   
    }
}
