/*
 * Hosts a barcode add/edit dialog with a "standard" tab, built at run time from a field list, and
 * an "advanced" tab backed by ctlNewAdvanced. Init must run first: it creates the standard editor
 * child and the embedded help panel, wires the type-to-parity link, and applies hint texts. After
 * that, FillData loads a Barcode into one editor. The OK and save-and-add buttons read the active
 * tab's editor, stamp creator, modifier and zone fields, and save through
 * MyModule.Instance.InsertOrUpdate. m_barcode is shared state: the loaded record, the scratch
 * object for tab switches, and the saved result that GetValue returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Desktop.CommonControl;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Desktop.BarcodeModule
{
    public partial class ctlNewBarcode : XtraUserControl
    {
        /// <summary>
        /// Marks an empty numeric field. GetBaseValue writes it when a numeric text box is blank,
        /// and the tab-change handler turns it back into empty text, so a blank field survives a
        /// round trip instead of showing as a number.
        /// </summary>
        private const int NullInt = -1000000000;

        /// <summary>
        /// Backing delegate for SaveDataEvent. The add and remove accessors below only combine or
        /// remove handlers on it.
        /// </summary>
        private SaveDataDelegate m_SaveDataEvent;

        /// <summary>
        /// Subscribers are stored in m_SaveDataEvent.
        /// </summary>
        public event SaveDataDelegate SaveDataEvent
        {
            add
            {
                m_SaveDataEvent += value;
            }
            remove
            {
                m_SaveDataEvent -= value;
            }
        }

        /// <summary>
        /// Holds the loaded record before a save and the saved record after a successful one. A
        /// non-empty Id here makes btnOK_Click update an existing record instead of creating one.
        /// </summary>
        Barcode m_barcode;
        /// <summary>
        /// Defaults to true until Init sets it. It decides whether FillData(Barcode, short) hides
        /// the unused tab and whether save-and-add clears the advanced record's Id.
        /// </summary>
        bool m_isNew = true;
        /// <summary>
        /// Created in Init, so any method that uses it before Init has run gets a null reference.
        /// </summary>
        private ctlBaseNewEditChild ctlBaseNewEditChild1;
        /// <summary>
        /// Assigned from outside. btnOkAdd_Click calls UpdateListDatas on it without a null check,
        /// so it must be set before save-and-add is used.
        /// </summary>
        public ctlBarcodeView ctlBarcodeView1;
        /// <summary>
        /// The floating help panel opened by btnHelp_Click. It is separate from
        /// ctlBaseBarcodeHelp1, which is embedded in panel2.
        /// </summary>
        private ctlBaseBarcodeHelp ctlBarcodeHelp1;

        /// <summary>
        /// 构造
        /// </summary>
        public ctlNewBarcode()
        {
            // Designer controls must exist before InitEvent and SetLanguage touch them. The
            // standard editor child is not created here but in Init.
            InitializeComponent();
            InitEvent();
            SetLanguage();
        }

        private void SetLanguage()
        {
            // Replaces the designer's fixed captions with translated texts looked up by key.
            btnHelp.Text = LanguageTranslate.GetText("ui_common_help");
            btnOK.Text = CommonText.GetCommonText(TextType.Ok);
            btnOkAdd.Text = LanguageTranslate.GetText("ui_common_savenew");
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            xtraTabPage1.Text = LanguageTranslate.GetText("ui_barcode_menu_classic");
            xtraTabPage2.Text = LanguageTranslate.GetText("ui_barcode_menu_advanced");
        }

        /// <summary>
        /// 初始化编码类型和校验位的改变联动显示事件
        /// </summary>
        private void InitCheckDigit()
        {
            // Both combos come from the generated editor, looked up by column name. If either is
            // missing or is not a MyComboBoxEditEntity, no link is wired.
            Control edtBarcodeType = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeType_");
            Control edtParity = ctlBaseNewEditChild1.FindCtrByColumnName("Parity_");

            if (edtBarcodeType == null || edtParity == null)
            {
                return;
            }
            mcbeType = edtBarcodeType as MyComboBoxEditEntity;
            mtbValue = edtParity as MyComboBoxEditEntity;

            if (mcbeType == null || mtbValue == null)
            {
                return;
            }

            // From here on, each type change resets the parity choice and the format length limit.
            mcbeType.SelectedIndexChanged += mcbeType_SelectedIndexChanged;

            // Sets only the starting read-only state for the currently selected type. The selected
            // parity is left unchanged until the user changes the type.
            mtbValue.SetReadOnly(mcbeType.GetCurrent() == "EAN8" || mcbeType.GetCurrent() == "EAN13" || mcbeType.GetCurrent() == "UPC-A");
        }


        /// <summary>
        /// Parity combo. It is set in InitCheckDigit and set again in ShowCheckDigit.
        /// </summary>
        private MyComboBoxEditEntity mtbValue;
        /// <summary>
        /// Barcode type combo. ShowCheckDigit relies on it already being set, which is why Init
        /// calls InitCheckDigit first.
        /// </summary>
        private MyComboBoxEditEntity mcbeType;
        /// <summary>
        /// The embedded help panel that Init places in panel2 under the standard editor.
        /// </summary>
        ctlBaseBarcodeHelp ctlBaseBarcodeHelp1;
        /// <summary>
        /// The field list kept from Init. It is reused by every ShowTexts call after FillData or a
        /// tab switch.
        /// </summary>
        private List<DataFields> m_dataFields;

        /// <summary>
        /// The parity indices used here refer to the item list after ShowCheckDigit has removed its
        /// first entry.
        /// </summary>
        void mcbeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // textcode is used without a null check, so the generated editor must contain a
            // BarcodeFormat NewTextBox.
            NewTextBox textcode = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeFormat") as NewTextBox;
            // Fixed-format types lock parity. For example, choosing EAN13 sets the format limit to
            // 500, makes parity read-only and selects index 1. Any type not listed here falls to
            // the last branch, which unlocks parity and selects index 2.
            if (mcbeType.GetCurrent() == "EAN8" || mcbeType.GetCurrent() == "UPC-A")
            {
                //纯数值型
                textcode.SetLength("500");
                mtbValue.SetReadOnly(true);
                mtbValue.SelectedIndex = 0;
            }
            else if (mcbeType.GetCurrent() == "EAN13")
            {
                textcode.SetLength("500");
                mtbValue.SetReadOnly(true);
                mtbValue.SelectedIndex = 1;//EAN13
            }
            else if (mcbeType.GetCurrent() == "GS1DataBarOmnidirectional" || mcbeType.GetCurrent() == "GS1DataBarStackedOmnidirectional")
            {
                // The two GS1 DataBar omnidirectional variants cap the format text at 14
                // characters.
                textcode.SetLength("14");
                mtbValue.SetReadOnly(true);
                mtbValue.SelectedIndex = 0;
            }
            else if (mcbeType.GetCurrent() == "GS1DataBarExpanded" ||
                    mcbeType.GetCurrent() == "GS1DataBarExpandedStacked")
            {
                // The expanded DataBar variants allow up to 74 characters in the format text.
                textcode.SetLength("74");
                mtbValue.SetReadOnly(true);
                mtbValue.SelectedIndex = 0;
            }
            else
            {
                textcode.SetLength("500");
                mtbValue.SetReadOnly(false);
                mtbValue.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="data">类</param>
        public void FillData(Barcode data)
        {
            // m_barcode is replaced even when data is null. In that case no tab or editor is
            // touched.
            m_barcode = data;
            if (m_barcode != null)
            {
                if (data.IsAdvancedMode == 1)
                {
                    // If this changes the page, SelectedPageChanged can fire and run
                    // xtraTabControl1_SelectedPageChanged before the advanced editor is filled.
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    ctlNewAdvanced1.FillData(data);

                    // 显示文字
                    ctlNewAdvanced1.ShowTexts(m_dataFields);
                }
                else
                {
                    // The same applies here: a page change can run the handler, which reads the
                    // standard editor into m_barcode before data is loaded into it.
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    ctlBaseNewEditChild1.FillData(data);

                    // 显示文字
                    ShowTexts(m_dataFields);
                }
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="data">类</param>
        public void FillData(Barcode data, short mode)
        {
            // Unlike the one-argument overload, the tab comes from mode (1 means advanced), and
            // the selected tab page is not changed here.
            m_barcode = data;
            if (m_isNew)
            {
                // For a new record both pages stay visible. Only the matching editor is filled;
                // btnOkAdd_Click relies on this to reset after each saved entry.
                if (mode == 1)
                {
                    ctlNewAdvanced1.FillData(data);
                }
                else
                {
                    ctlBaseNewEditChild1.FillData(data);
                }
            }
            else
            {
                if (mode == 1)
                {
                    // When editing, the page for the other mode is hidden, so an existing record
                    // cannot be switched between modes.
                    xtraTabPage1.PageVisible = false;
                    xtraTabPage2.PageVisible = true;

                    ctlNewAdvanced1.FillData(data);
                }
                else
                {
                    xtraTabPage1.PageVisible = true;
                    xtraTabPage2.PageVisible = false;

                    ctlBaseNewEditChild1.FillData(data);
                }
            }
        }

        /// <summary>
        /// 初始化标准编辑界面，选项的初始化，编辑界面的赋值
        /// </summary>
        /// <param name="lstDataFields">显示字段集合</param>
        /// <param name="obj">编辑界面的实体类</param>
        /// <param name="isNew">是否是新增，true：新增，false：编辑</param>
        public void Init(List<DataFields> lstDataFields, object obj, bool isNew)
        {
            m_dataFields = lstDataFields;
            // The standard editor is built here rather than in the designer because its fields
            // depend on lstDataFields.
            ctlBaseNewEditChild1 = new ctlBaseNewEditChild(0);
            ctlBaseNewEditChild1.Margin = new Padding(10, 10, 10, 3);
            ctlBaseNewEditChild1.Dock = DockStyle.Fill;
            // Adding the same control to panel1 on the next line moves it there, because a
            // WinForms control has only one parent. Its final home is panel1, the 430-pixel top
            // row of the standard tab.
            tableLayoutPanel1.Controls.Add(ctlBaseNewEditChild1, 0, 0);
            panel1.Controls.Add(ctlBaseNewEditChild1);
            ctlBaseBarcodeHelp1 = new ctlBaseBarcodeHelp();

            ctlBaseBarcodeHelp1.Dock = DockStyle.Fill;
            panel2.Controls.Add(ctlBaseBarcodeHelp1);
            if (!isNew)
            {
                // Save-and-add applies only to new records, so it is hidden when editing.
                btnOkAdd.Visible = false;
            }
            else
            {
                btnOkAdd.Visible = true;
            }

            // Both editors are initialised from the same field list. Only the standard one also
            // receives obj.
            ctlBaseNewEditChild1.Init(lstDataFields, obj, isNew);
            ctlNewAdvanced1.Init(lstDataFields, isNew);
            // Set after both child Init calls and before the check-digit setup, so later calls see
            // the correct mode.
            m_isNew = isNew;
            // The order matters: InitCheckDigit sets mcbeType, and ShowCheckDigit returns early
            // while mcbeType is null.
            InitCheckDigit();
            ShowCheckDigit();

            //setshowtext
            ShowTexts(m_dataFields);

            NewTextBox textcode = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeFormat") as NewTextBox;
            // Hooks the uppercase conversion to the BarcodeFormat box, not the BarcodeNo box. The
            // box is used without a null check.
            textcode.TextChanged += new EventHandler(barcodeNoTxt_TextChanged);

            // 文档
            btnHelp.Visible = false;
        }

        /// <summary>
        /// 编辑时显示文字
        /// </summary>
        private void ShowTexts(List<DataFields> lstDataFields)
        {
            // Each field name picks one editor control and gives it hint text. Unknown names and
            // missing controls are skipped.
            foreach (var dataFields in lstDataFields)
            {
                if (dataFields.FieldName == "BarcodeNo")
                {
                    // 编码
                    Control edtBarCodeNo = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeNo");
                    if (edtBarCodeNo == null)
                    {
                        continue;
                    }

                    NewTextBox txtBarCodeNo = edtBarCodeNo as NewTextBox;
                    // ValidationInfo is read as "min,max". For example "0,99999" yields the hint
                    // GetNumShowText("0","99999"). A part that fails to parse becomes 0. Any split
                    // that does not give exactly two parts leaves the hint unset.
                    string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                    if (validationMinMax.Length == 2)
                    {
                        long min = 0;
                        long max = 0;
                        long.TryParse(validationMinMax[0], out min);
                        long.TryParse(validationMinMax[1], out max);
                        txtBarCodeNo.SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
                    }
                }
                else if (dataFields.FieldName == "BarcodeName")
                {
                    // 编码名称
                    Control edtBarcodeName = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeName");
                    if (edtBarcodeName == null)
                    {
                        continue;
                    }

                    NewTextBox txtBarcodeName = edtBarcodeName as NewTextBox;
                    // The name field passes the whole ValidationInfo string to the text hint
                    // helper instead of splitting it.
                    txtBarcodeName.SetShowText(CommonMethods.GetTxtShowText(dataFields.ValidationInfo));
                }
                else if (dataFields.FieldName == "OffsetWeight")
                {
                    // 偏移重量
                    Control edtOffsetWeight = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetWeight");
                    if (edtOffsetWeight == null)
                    {
                        continue;
                    }

                    NewTextBox txtOffsetWeight = edtOffsetWeight as NewTextBox;
                    // The same "min,max" parsing as for BarcodeNo is repeated for each offset
                    // field below.
                    string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                    if (validationMinMax.Length == 2)
                    {
                        long min = 0;
                        long max = 0;
                        long.TryParse(validationMinMax[0], out min);
                        long.TryParse(validationMinMax[1], out max);
                        txtOffsetWeight.SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
                    }
                }
                else if (dataFields.FieldName == "OffsetTotal")
                {
                    // 偏移总价
                    Control edtOffsetTotal = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetTotal");
                    if (edtOffsetTotal == null)
                    {
                        continue;
                    }

                    NewTextBox txtOffsetTotal = edtOffsetTotal as NewTextBox;
                    string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                    if (validationMinMax.Length == 2)
                    {
                        long min = 0;
                        long max = 0;
                        long.TryParse(validationMinMax[0], out min);
                        long.TryParse(validationMinMax[1], out max);
                        txtOffsetTotal.SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
                    }
                }
                else if (dataFields.FieldName == "OffsetPrice")
                {
                    // 偏移单价
                    Control edtOffsetPrice = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetPrice");
                    if (edtOffsetPrice == null)
                    {
                        continue;
                    }

                    NewTextBox txtOffsetPrice = edtOffsetPrice as NewTextBox;
                    string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                    if (validationMinMax.Length == 2)
                    {
                        long min = 0;
                        long max = 0;
                        long.TryParse(validationMinMax[0], out min);
                        long.TryParse(validationMinMax[1], out max);
                        txtOffsetPrice.SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
                    }
                }
                else if (dataFields.FieldName == "OffsetItemNo")
                {
                    // 偏移商品编码
                    Control edtOffsetItemNo = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetItemNo");
                    if (edtOffsetItemNo == null)
                    {
                        continue;
                    }

                    NewTextBox txtOffsetItemNo = edtOffsetItemNo as NewTextBox;
                    string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                    if (validationMinMax.Length == 2)
                    {
                        long min = 0;
                        long max = 0;
                        long.TryParse(validationMinMax[0], out min);
                        long.TryParse(validationMinMax[1], out max);
                        txtOffsetItemNo.SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
                    }
                }
                else if (dataFields.FieldName == "OffsetCount")
                {
                    // 偏移数量
                    Control edtOffsetCount = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetCount");
                    if (edtOffsetCount == null)
                    {
                        continue;
                    }

                    NewTextBox txtOffsetCount = edtOffsetCount as NewTextBox;
                    string[] validationMinMax = dataFields.ValidationInfo.Split(',');
                    if (validationMinMax.Length == 2)
                    {
                        long min = 0;
                        long max = 0;
                        long.TryParse(validationMinMax[0], out min);
                        long.TryParse(validationMinMax[1], out max);
                        txtOffsetCount.SetShowText(CommonMethods.GetNumShowText(min.ToString(), max.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// 初始化选项和可用性(校验位)
        /// </summary>
        private void ShowCheckDigit()
        {
            // Parity is looked up again, so this also works if InitCheckDigit left mtbValue unset.
            // It still needs mcbeType to have been found.
            Control edtParity = ctlBaseNewEditChild1.FindCtrByColumnName("Parity_");
            if (edtParity == null)
            {
                return;
            }

            mtbValue = edtParity as MyComboBoxEditEntity;
            if (mcbeType == null || mtbValue == null)
            {
                return;
            }
            // Drops the first parity item once and selects index 2 of the remaining list. Because
            // this runs only from Init, the type handler's indices assume this shorter list.
            mtbValue.Properties.Items.RemoveAt(0);
            mtbValue.SelectedIndex = 2;
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
            // Wired once from the constructor. The standard editor does not exist yet, so handlers
            // that use it must not fire before Init.
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);

            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnOkAdd.Click += new EventHandler(btnOkAdd_Click);
            btnHelp.Click += new EventHandler(btnHelp_Click);

            // On disposal the floating help window is closed too, so it does not outlive the
            // dialog.
            Disposed += new EventHandler(ctlNewBarcode_Disposed);
        }

        void ctlNewBarcode_Disposed(object sender, EventArgs e)
        {
            // ctlBarcodeHelp1 is only set by btnHelp_Click, so this does nothing if help was never
            // opened.
            if (ctlBarcodeHelp1 != null && !ctlBarcodeHelp1.IsDisposed)
            {
                ctlBarcodeHelp1.FindForm().Close();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens at most one help window. A new one is created only if none exists or the
            // previous one was disposed when its form closed.
            if (ctlBarcodeHelp1 == null || ctlBarcodeHelp1.IsDisposed)
            {
                ctlBarcodeHelp1 = new ctlBaseBarcodeHelp();
                Form frm = CommonMethods.CreateForm(ctlBarcodeHelp1, LanguageTranslate.GetText("ui_common_help"));
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.TopMost = true;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.Size = new Size(650, 520);
                // Show is non-modal, so the dialog stays usable while the fixed-size, top-most
                // help window is open.
                frm.Show();
            }
        }

        /// <summary>
        /// 输入框强制转化为大写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void barcodeNoTxt_TextChanged(object sender, EventArgs e)
        {
            // The control is looked up again on each change instead of using sender. Empty text is
            // skipped, and other text is rewritten in uppercase.
            NewTextBox textcode = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeFormat") as NewTextBox;
            if (!string.IsNullOrEmpty(textcode.Text))
            {
                textcode.Text = textcode.Text.ToUpper();
            }
        }

        /// <summary>
        /// tabControl变动之间的数据转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab re-reads and re-fills its own editor. Nothing is copied between the
            // standard and advanced editors here.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // GetBaseValue writes the standard editor's current input into m_barcode. Filling
                // it back normalises the fields, such as turning invalid numbers into 0.
                m_barcode = GetBaseValue();
                if (m_barcode != null)
                {
                    ctlBaseNewEditChild1.FillData(m_barcode);
                    NewTextBox txtBarCodeNo = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeNo") as NewTextBox;
                    // A numeric field left blank came back as NullInt, and FillData would show
                    // that number. Clearing the text restores the blank, for example when
                    // BarcodeNo was empty.
                    if (m_barcode.BarcodeNo == NullInt && txtBarCodeNo != null) txtBarCodeNo.Text = "";
                    NewTextBox txtOffsetItemNo = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetItemNo") as NewTextBox;
                    if (m_barcode.OffsetItemNo == NullInt && txtOffsetItemNo != null) txtOffsetItemNo.Text = "";
                    NewTextBox txtOffsetTotal = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetTotal") as NewTextBox;
                    if (m_barcode.OffsetTotal == NullInt && txtOffsetTotal != null) txtOffsetTotal.Text = "";
                    NewTextBox txtOffsetWeight = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetWeight") as NewTextBox;
                    if (m_barcode.OffsetWeight == NullInt && txtOffsetWeight != null) txtOffsetWeight.Text = "";
                    NewTextBox txtOffsetCount = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetCount") as NewTextBox;
                    if (m_barcode.OffsetCount == NullInt && txtOffsetCount != null) txtOffsetCount.Text = "";
                    NewTextBox txtOffsetPrice = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetPrice") as NewTextBox;
                    if (m_barcode.OffsetPrice == NullInt && txtOffsetPrice != null) txtOffsetPrice.Text = "";

                    // 显示文字
                    ShowTexts(m_dataFields);
                }
            }
            else
            {
                // The advanced editor is refilled from its own current value, and its hint texts
                // are reapplied.
                Barcode barcode = ctlNewAdvanced1.GetValue();
                if (barcode != null)
                {
                    ctlNewAdvanced1.FillData(barcode);
                }

                // 显示文字
                ctlNewAdvanced1.ShowTexts(m_dataFields);
            }
        }

        /// <summary>
        /// 标准模式赋值
        /// </summary>
        private Barcode GetBaseValue()
        {
            // m_barcode is changed in place. Any Barcode loaded through FillData is updated
            // directly by this method.
            if (m_barcode == null)
            {
                m_barcode = new Barcode();
            }
            Control edtNo = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeNo");
            if (edtNo != null)
            {
                NewTextBox txtNo = edtNo as NewTextBox;
                // Blank text stores NullInt. Non-numeric text such as "12a" fails TryParse and
                // stores 0. A missing control leaves the previous value untouched.
                if (txtNo != null && !string.IsNullOrEmpty(txtNo.Text))
                {
                    int number = 0;
                    int.TryParse(txtNo.Text, out number);
                    m_barcode.BarcodeNo = number;
                }
                else
                {
                    m_barcode.BarcodeNo = NullInt;
                }
            }

            Control edtName = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeName");
            if (edtName != null)
            {
                NewTextBox txtName = edtName as NewTextBox;
                // Text fields are copied as-is, with no null or empty handling.
                m_barcode.BarcodeName = txtName.Text;
            }

            Control edtType = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeType_");
            if (edtType != null)
            {
                MyComboBoxEditEntity cbType = edtType as MyComboBoxEditEntity;
                if (cbType != null)
                {
                    // Only the selected option's Id is carried over, as a new BarcodeType holding
                    // just that Id. With no selection the type becomes null.
                    var dataOption = cbType.EditValue as DataOption;
                    if (dataOption != null)
                    {
                        m_barcode.BarcodeType = new BarcodeType()
                        {
                            Id = dataOption.Id
                        };
                    }
                    else
                    {
                        m_barcode.BarcodeType = null;
                    }
                }
            }

            Control edtFormat = ctlBaseNewEditChild1.FindCtrByColumnName("BarcodeFormat");
            if (edtFormat != null)
            {
                NewTextBox txtFormat = edtFormat as NewTextBox;
                m_barcode.BarcodeFormat = txtFormat.Text;
            }

            Control edtParity = ctlBaseNewEditChild1.FindCtrByColumnName("Parity_");
            if (edtParity != null)
            {
                MyComboBoxEditEntity cbParity = edtParity as MyComboBoxEditEntity;
                if (cbParity != null)
                {
                    // Parity follows the same Id-only rule as the type.
                    var dataOption = cbParity.EditValue as DataOption;
                    if (dataOption != null)
                    {
                        m_barcode.Parity = new BarcodeParity()
                        {
                            Id = dataOption.Id
                        };
                    }
                    else
                    {
                        m_barcode.Parity = null;
                    }
                }
            }

            Control edtOffsetItemNo = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetItemNo");
            if (edtOffsetItemNo != null)
            {
                NewTextBox txtOffsetItemNo = edtOffsetItemNo as NewTextBox;
                // The remaining offset fields use the same rule: blank gives NullInt, unparsable
                // text gives 0.
                if (txtOffsetItemNo != null && !string.IsNullOrEmpty(txtOffsetItemNo.Text))
                {
                    int number = 0;
                    int.TryParse(txtOffsetItemNo.Text, out number);
                    m_barcode.OffsetItemNo = number;
                }
                else
                {
                    m_barcode.OffsetItemNo = NullInt;
                }
            }

            Control edtOffsetTotal = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetTotal");
            if (edtOffsetTotal != null)
            {
                NewTextBox txtOffsetTotal = edtOffsetTotal as NewTextBox;
                if (txtOffsetTotal != null && !string.IsNullOrEmpty(txtOffsetTotal.Text))
                {
                    int number = 0;
                    int.TryParse(txtOffsetTotal.Text, out number);
                    m_barcode.OffsetTotal = number;
                }
                else
                {
                    m_barcode.OffsetTotal = NullInt;
                }
            }

            Control edtOffsetWeight = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetWeight");
            if (edtOffsetWeight != null)
            {
                NewTextBox txtOffsetWeight = edtOffsetWeight as NewTextBox;
                if (txtOffsetWeight != null && !string.IsNullOrEmpty(txtOffsetWeight.Text))
                {
                    int number = 0;
                    int.TryParse(txtOffsetWeight.Text, out number);
                    m_barcode.OffsetWeight = number;
                }
                else
                {
                    m_barcode.OffsetWeight = NullInt;
                }
            }

            Control edtOffsetCount = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetCount");
            if (edtOffsetCount != null)
            {
                NewTextBox txtOffsetCount = edtOffsetCount as NewTextBox;
                if (txtOffsetCount != null && !string.IsNullOrEmpty(txtOffsetCount.Text))
                {
                    int number = 0;
                    int.TryParse(txtOffsetCount.Text, out number);
                    m_barcode.OffsetCount = number;
                }
                else
                {
                    m_barcode.OffsetCount = NullInt;
                }
            }

            Control edtOffsetPrice = ctlBaseNewEditChild1.FindCtrByColumnName("OffsetPrice");
            if (edtOffsetPrice != null)
            {
                NewTextBox txtOffsetPrice = edtOffsetPrice as NewTextBox;
                if (txtOffsetPrice != null && !string.IsNullOrEmpty(txtOffsetPrice.Text))
                {
                    int number = 0;
                    int.TryParse(txtOffsetPrice.Text, out number);
                    m_barcode.OffsetPrice = number;
                }
                else
                {
                    m_barcode.OffsetPrice = NullInt;
                }
            }
            // Marks the result as standard mode whatever the record held before.
            m_barcode.IsAdvancedMode = 0;

            return m_barcode;
        }

        public Barcode GetValue()
        {
            // No fresh read from the editors happens here. After a successful OK this is the
            // record returned by InsertOrUpdate.
            return m_barcode;
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOK_Click(object sender, EventArgs e)
        {
            Barcode barcode;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // The standard editor fills a new Barcode, not m_barcode. A null result stops the
                // save with no message shown here.
                Barcode stockBarcode = new Barcode();
                object value = ctlBaseNewEditChild1.GetValue(stockBarcode);
                if (value == null)
                {
                    return;
                }
                barcode = value as Barcode;
                // A save from the standard tab always carries a parity, falling back to the Id
                // "None".
                if (barcode.Parity == null)
                {
                    barcode.Parity = new BarcodeParity()
                    {
                        Id = "None"
                    };
                }
            }
            else
            {
                // The advanced editor checks its own input first. A false result aborts the save.
                if (!ctlNewAdvanced1.Checing())
                {
                    return;
                }
                barcode = ctlNewAdvanced1.GetValue();
            }
            DateTime dtNow = DateTime.Now;
            // An existing record is detected by m_barcode having an Id. Its identity, store, zone,
            // locations and creation stamp are copied over so the update keeps them.
            if (m_barcode != null && !string.IsNullOrEmpty(m_barcode.Id))
            {
                barcode.Id = m_barcode.Id;
                barcode.StoreNo = m_barcode.StoreNo;

                barcode.Zone = m_barcode.Zone;
                barcode.CLocation = m_barcode.CLocation;
                barcode.MLocation = m_barcode.MLocation;

                barcode.Creator = m_barcode.Creator;
                barcode.CDatetime = m_barcode.CDatetime;
            }
            else
            {
                // A new record gets the current user as creator, the zone Id "NA" and zero
                // locations.
                barcode.Creator = CurrentUser.Id;
                barcode.CDatetime = dtNow;
                barcode.Zone = new Zone() { Id = "NA" };
                barcode.CLocation = 0;
                barcode.MLocation = 0;
            }

            // The modification stamp is set on both insert and update and shares one timestamp
            // with the creation time.
            barcode.MDatetime = dtNow;
            barcode.Modifier = CurrentUser.Id;
            string msg;
            // A null return means failure, with the reason in msg.
            barcode = MyModule.Instance.InsertOrUpdate(barcode, out msg);

            if (barcode == null)
            {
                // 添加失败后，重置Id，否则下次新增时会变成编辑
                if (ctlNewAdvanced1.m_barcode != null)
                {
                    ctlNewAdvanced1.m_barcode.Id = null;
                }
                XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            m_barcode = barcode;
            // Setting DialogResult on the host form closes it when it was shown modally. FindForm
            // requires this control to be inside a form.
            FindForm().DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the host form without saving. m_barcode keeps whatever was loaded.
            FindForm().Close();
        }

        /// <summary>
        /// 确定并添加数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOkAdd_Click(object sender, EventArgs e)
        {
            // Builds the record the same way as btnOK_Click, but always saves it as a new entry
            // and keeps the dialog open for the next one.
            Barcode barcode;
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                Barcode stockBarcode = new Barcode();
                object value = ctlBaseNewEditChild1.GetValue(stockBarcode);
                if (value == null)
                {
                    return;
                }
                barcode = value as Barcode;
                if (barcode.Parity == null)
                {
                    barcode.Parity = new BarcodeParity()
                    {
                        Id = "None"
                    };
                }
            }
            else
            {
                if (!ctlNewAdvanced1.Checing())
                {
                    return;
                }
                barcode = ctlNewAdvanced1.GetValue();
                // 如果是新增，就设Id为空
                if (m_isNew)
                {
                    // The advanced editor may still hold the Id of the previous entry. Blanking it
                    // keeps InsertOrUpdate from treating this entry as an update.
                    barcode.Id = "";
                }
            }
            DateTime dtNow = DateTime.Now;

            // Creation, zone and location stamps are set unconditionally, unlike OK, which keeps
            // them for existing records.
            barcode.Creator = CurrentUser.Id;
            barcode.CDatetime = dtNow;
            barcode.Zone = new Zone() { Id = "NA" };
            barcode.CLocation = 0;
            barcode.MLocation = 0;

            barcode.MDatetime = dtNow;
            barcode.Modifier = CurrentUser.Id;
            string msg;
            barcode = MyModule.Instance.InsertOrUpdate(barcode, out msg);

            if (barcode == null)
            {
                // 添加失败后，重置Id，否则下次新增时会变成编辑
                if (ctlNewAdvanced1.m_barcode != null)
                {
                    ctlNewAdvanced1.m_barcode.Id = null;
                }
                XtraMessageBox.Show(msg, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Pushes the saved record into the list view so it appears without a reload.
            ctlBarcodeView1.UpdateListDatas(new List<Barcode>() { barcode });

            // 添加成功后，重置Id，否则下次新增时会变成编辑
            if (ctlNewAdvanced1.m_barcode != null)
            {
                ctlNewAdvanced1.m_barcode.Id = null;
            }
            m_barcode = barcode;
            // m_barcode is set to the saved record first, but FillData(null, mode) then replaces
            // it with null and resets the editor for the saved mode. With m_isNew true, neither
            // tab page is hidden.
            FillData(null, barcode.IsAdvancedMode);
        }
    }
}
