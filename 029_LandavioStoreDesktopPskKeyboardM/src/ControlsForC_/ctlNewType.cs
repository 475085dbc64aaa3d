/*
 * Dialog body for a keyboard page that is either a category or a group, holding a name and an
 * optional picture. Init must run first to record the keyboard, page kind and page type, and to
 * load the layouts of the keyboard type's matrix. FillData then switches the dialog to editing an
 * existing page. OK checks the input, fills m_PskPage, stores it through MyModule and closes with
 * OK, leaving the saved page and its id in m_PskPage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.PskKeyboardModule.ControlsForC_
{
    /// <summary>
    /// New or edited category/group page of a keyboard whose key layout is fixed by its type: a
    /// name and a picture. The page takes the first layout of the keyboard type's matrix.
    /// </summary>
    public class ctlNewType : XtraUserControl
    {
        private PskKeyboard m_PskKeyboard;
        public PskPage m_PskPage;
        private bool m_IsGroup = true;
        private bool m_isNew = true;
        /// <summary>
        /// The picture name to store. When it is empty, no picture was chosen or loaded, and the
        /// page's stored image is left as it is.
        /// </summary>
        private string fileName = "";
        private string m_pageType = "";
        private List<PskKeyboardTypeDetail> m_lstPskKeyboardTypeDetail;
        private LabelControl lblName;
        private LabelControl lblImage;
        private NewTextBox newTextBox1;
        private PictureEdit pictureEdit1;
        private MyButton btnSelectTempFile;
        private MyButton btnOK;
        private MyButton btnCancel;

        public ctlNewType()
        {
            InitializeComponent();
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            lblName.Text = LanguageTranslate.GetText("ui_presetkey_description");
            lblImage.Text = LanguageTranslate.GetText("ui_presetkey_image");
            btnSelectTempFile.Text = "...";
            newTextBox1.Properties.MaxLength = 50;
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => FindForm().Close();
            btnSelectTempFile.Click += btnSelectTempFile_Click;
        }

        public void Init(bool isGroup, PskKeyboard pskKeyboard, PskKeyTypeEnum pskKeyType, string pageType)
        {
            m_IsGroup = isGroup;
            m_PskKeyboard = pskKeyboard;
            m_pageType = pageType;
            // Layouts are loaded for the matrix of this keyboard type and key type; a new page
            // needs at least one of them.
            m_lstPskKeyboardTypeDetail = MyModule.Instance.LoadPskKeyboardTypeDetail(PskHelper.GetMatrixId(pskKeyboard.KeyboardType.Id, pskKeyType));
        }

        public void FillData(PskPage pskPage)
        {
            // A null page keeps the dialog in new-page mode.
            if (pskPage == null)
            {
                return;
            }
            m_isNew = false;
            m_PskPage = pskPage;
            newTextBox1.Text = pskPage.PageName;
            if (!string.IsNullOrEmpty(pskPage.ImageName))
            {
                fileName = pskPage.ImageName;
                pictureEdit1.Image = PskHelper.BytesToImage(pskPage.ImageBytes);
            }
        }

        void btnSelectTempFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.Filter = @"(*.png;*.jpg;*.bmp)|*.png;*.jpg;*.bmp";
            if (op.ShowDialog() == DialogResult.OK)
            {
                // The stored name always ends in "bmp", as on the other page dialogs.
                string str = op.SafeFileName;
                // Everything after the last dot is taken as the extension. "logo.png" gives "png"
                // and becomes "logo.bmp". "LOGO.BMP" becomes "LOGO.bmp", because the test is
                // case-sensitive. A name without a dot is taken whole as the extension and becomes
                // "bmp".
                string stp = str.Substring(str.LastIndexOf('.') + 1);
                fileName = stp == "bmp" ? str : str.Substring(0, str.Length - stp.Length) + "bmp";
                // Only the stored name is changed; the picture is loaded from the chosen file's
                // full path.
                pictureEdit1.Image = PskHelper.FromFile(op.FileName);
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            ErrorNote.ClearAllNotes();
            if (string.IsNullOrEmpty(newTextBox1.Text))
            {
                ErrorNote.ShowTip(newTextBox1, LanguageTranslate.GetText("ui_common_must"));
                newTextBox1.Focus();
                return;
            }
            // This check applies only to new pages, which take the first layout below; an edited
            // page keeps its layout.
            if (m_isNew && (m_lstPskKeyboardTypeDetail == null || m_lstPskKeyboardTypeDetail.Count <= 0))
            {
                XtraMessageBox.Show(LanguageTranslate.GetText("message_error_presetkey_unknown_keyboard_type"),
                        CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (m_PskPage == null)
            {
                m_PskPage = new PskPage();
            }
            m_PskPage.IsGroup = m_IsGroup ? (Int16)1 : (Int16)0;
            m_PskPage.PageName = newTextBox1.Text;
            m_PskPage.Keyboard = m_PskKeyboard;
            if (m_isNew)
            {
                // A new page is sent with an empty Id and takes its id from the return value of
                // the save.
                m_PskPage.Id = "";
                m_PskPage.KeyboardTypeDetail = m_lstPskKeyboardTypeDetail[0];
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                m_PskPage.ImageName = fileName;
                // The bytes are taken from the image in the picture box, not read from the file.
                m_PskPage.ImageBytes = PskHelper.ImageToBytes(pictureEdit1.Image, PskHelper.IsAutoDisposeImage, true);
            }
            // m_pageType must name a PskPageTypeEnum member or hold its number. Enum.Parse throws
            // on any other text, including an empty string.
            m_PskPage.PageType = (Int32)(PskPageTypeEnum)Enum.Parse(typeof(PskPageTypeEnum), m_pageType);
            string strErr = "";
            string id = MyModule.Instance.InsertOrUpdatePskPage(m_PskPage, out strErr);
            // On error the dialog stays open, and m_PskPage already holds the edited values.
            if (!string.IsNullOrEmpty(strErr))
            {
                XtraMessageBox.Show(strErr, CommonText.GetCommonText(TextType.Error), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            m_PskPage.Id = id;
            FindForm().DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            lblName = new LabelControl();
            lblImage = new LabelControl();
            newTextBox1 = new NewTextBox();
            pictureEdit1 = new PictureEdit();
            btnSelectTempFile = new MyButton();
            btnOK = new MyButton();
            btnCancel = new MyButton();
            SuspendLayout();
            table.ColumnCount = 3;
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle());
            table.RowCount = 3;
            table.RowStyles.Add(new RowStyle());
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            table.Dock = DockStyle.Fill;
            table.Controls.Add(lblName, 0, 0);
            table.Controls.Add(newTextBox1, 1, 0);
            table.SetColumnSpan(newTextBox1, 2);
            table.Controls.Add(lblImage, 0, 1);
            table.Controls.Add(pictureEdit1, 1, 1);
            table.Controls.Add(btnSelectTempFile, 2, 1);
            table.Controls.Add(buttons, 0, 2);
            table.SetColumnSpan(buttons, 3);
            newTextBox1.Dock = DockStyle.Fill;
            pictureEdit1.Dock = DockStyle.Fill;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Fill;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(table);
            Name = "ctlNewType";
            Size = new System.Drawing.Size(300, 200);
            ResumeLayout(false);
        }
    }
}
