/*
 * Hosts a two-step import-template wizard. The first step shows a text or Excel layout view chosen
 * from the file, and the second shows a field-mapping view filled from the first. Init must run
 * before the wizard is used; FillData may then preload an existing Configuration. Next moves from
 * step 0 to step 1 by copying the sampled data into ctlImportFieldsSet1, and Back reverses that.
 * Finish builds a new Configuration, optionally writes a companion Python script, serializes the
 * template to a file the user picks and exposes that path through GetSavePath. A filter button
 * asks the module for data-type controls and edits their data fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;

using DevExpress.XtraEditors;
using PRIRONOR.Common.Serialization.XmlSerialize;
using DevExpress.XtraBars;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Users must call Init(filePath, dataType, importType) before showing the control; the wizard
    /// reads m_filePath and the first-step views it creates there.
    /// </summary>
    public class ctlTemplateWizard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Wizard step index: 0 is the layout step and 1 is the field-mapping step. Next raises it
        /// and Back lowers it.
        /// </summary>
        int currentSteup;
        /// <summary>
        /// The three step views are created on first use and kept for reuse across Init calls and
        /// Back/Next. Only the ones that exist are consulted, and the text view wins over the Excel
        /// view when both are set.
        /// </summary>
        ctlTemplateTxt ctlTemplateTxt1;//记录
        ctlTemplateExcel ctlTemplateExcel1;//excel
        ctlImportFieldsSet ctlImportFieldsSet1;//字段
        private string m_filePath = "";
        /// <summary>
        /// May hold a comma-separated list of data types. A comma switches the filter button to a
        /// per-type popup menu.
        /// </summary>
        private string m_dataType = "";
        /// <summary>
        /// Commas are stripped from this value to form the save-dialog extension.
        /// </summary>
        private string m_importType = "";
        //协议配置模板
        Configuration m_config = null;
        /// <summary>
        /// Becomes true once a filter dialog has been shown. It is not reset in this class.
        /// </summary>
        public bool m_isEditField = false;
        //模板导出路径
        string m_savePath = "";

        /// <summary>
        /// InitEvent must follow InitializeComponent because it subscribes to buttons created
        /// there. The last line makes MyModule.Instance hold a reference to this wizard, and each
        /// newly constructed wizard replaces the previous one.
        /// </summary>
        public ctlTemplateWizard()
        {
            InitializeComponent();
            InitEvent();
            //多语言
            SetLanguage();
            MyModule.Instance.m_ctlTemplateWizard = this;
        }

        /// <summary>
        /// Stays empty until Finish has serialized a template.
        /// </summary>
        public string GetSavePath()
        {
            return m_savePath;
        }
         
        /// <summary>
        /// Disposes the step views that were created. Views swapped out of panel1 are not its
        /// children, so they would not be disposed with the control.
        /// </summary>
        void ClearAll()
        {
            if (ctlTemplateTxt1 != null && !ctlTemplateTxt1.IsDisposed)
            {
                ctlTemplateTxt1.Dispose();
            }
            if (ctlTemplateExcel1 != null && !ctlTemplateExcel1.IsDisposed)
            {
                ctlTemplateExcel1.Dispose();
            }
            if (ctlImportFieldsSet1 != null && !ctlImportFieldsSet1.IsDisposed)
            {
                ctlImportFieldsSet1.Dispose();
            }
        }

        /// <summary>
        /// Returns true only when the first-step view was initialized and placed in panel1. It
        /// returns false for a path without a dot, a failed text init, or any exception, which is
        /// shown as a message.
        /// </summary>
        public bool Init(string filePath, string dateType, string importType)
        {
            try
            {
                // With a single data type, the filter button is shown only if the type maps to a
                // module name other than the two excluded ones. With several types, its visibility
                // is left as it was.
                if (!dateType.Contains(","))
                {
                    string iden = MyModule.Instance.GetModuleNameByDataType(dateType);
                    btnFieldSet.Visible = !string.IsNullOrEmpty(iden) && iden != "ScaleModule" && iden != "TraceInfoModule";
                }

                m_filePath = filePath;
                m_dataType = dateType;
                m_importType = importType;

                if (!filePath.Contains('.'))
                {
                    return false;
                }
                // Any file that ImportHelper does not classify as Excel is treated as a text file.
                if (!ImportHelper.IsExcelFile(filePath))
                {
                    if (ctlTemplateTxt1 == null)
                    {
                        ctlTemplateTxt1 = new ctlTemplateTxt();
                        ctlTemplateTxt1.Dock = DockStyle.Fill;
                    }
                    if (!ctlTemplateTxt1.Init(filePath, dateType))
                    {
                        return false;
                    }
                    // Clearing first ensures panel1 shows exactly one step view.
                    panel1.Controls.Clear();
                    panel1.Controls.Add(ctlTemplateTxt1);
                }
                else
                {
                    if (ctlTemplateExcel1 == null)
                    {
                        ctlTemplateExcel1 = new ctlTemplateExcel();
                        ctlTemplateExcel1.Dock = DockStyle.Fill;
                    }
                    ctlTemplateExcel1.Init(filePath, dateType);
                    panel1.Controls.Clear();
                    panel1.Controls.Add(ctlTemplateExcel1);
                }
                //显示按钮
                btnNext.Visible = true;
                btnBack.Visible = false;
                btnOK.Visible = false;

                return true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return false;
        }

        /// <summary>
        /// Keeps the configuration so btnNext can pass it to the field-mapping view. Only one
        /// first-step view receives it, with the text view taking precedence.
        /// </summary>
        public void FillData(Configuration config)
        {
            m_config = config;
            if (ctlTemplateTxt1 != null)
            {
                ctlTemplateTxt1.FillData(config);
            }
            else if (ctlTemplateExcel1 != null)
            {
                ctlTemplateExcel1.FillData(config);
            }
        }

        private void InitEvent()
        {
            //按钮响应事件
            btnNext.Click += new EventHandler(btnNext_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            this.Load += new EventHandler(ctlTemplateWizard_Load);

            //注册字段编辑事件
            this.btnFieldSet.Click += new EventHandler(btnFieldSet_Click);
        }

        /// <summary>
        /// The host form is known only after loading, so its FormClosed event is hooked here to
        /// dispose the step views.
        /// </summary>
        void ctlTemplateWizard_Load(object sender, EventArgs e)
        {
            if (this.FindForm() != null)
            {
                this.FindForm().FormClosed += new FormClosedEventHandler(ctlTemplateWizard_FormClosed);
            }
        }

        void ctlTemplateWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            ClearAll();
        }

        void btnOK_Click(object sender, EventArgs e)
        {

            // Nothing happens unless the field-mapping view validates its input.
            if (ctlImportFieldsSet1.Checking())
            {
                try
                {
                    //修改结果集配置
                    Configuration config = new Configuration();
                    config.MTTemplateConfiguration = new MTTemplateConfiguration();
                    if (ctlTemplateTxt1 != null)
                    {
                        config.MTTemplateConfiguration.MTFileSetting = ctlTemplateTxt1.GetMTFileSetting();
                    }
                    else if (ctlTemplateExcel1 != null)
                    {
                        config.MTTemplateConfiguration.MTFileSetting = ctlTemplateExcel1.GetMTFileSetting();
                    }
                    config = ctlImportFieldsSet1.GetValue(config);

                    //取PY
                    SaveFileDialog saveDialog = new SaveFileDialog();
                    // For example, an import type of "xml" gives the filter "(*.xml)|*.xml".
                    string extName = m_importType.Replace(",", "");
                    saveDialog.Filter = "(*." + extName + ")|*." + extName;
                    // Cancelling the save dialog leaves the wizard open on the mapping step.
                    if (saveDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    string strTemplateName = saveDialog.FileName;
                    string py = ctlImportFieldsSet1.GetPy();
                    if (!string.IsNullOrEmpty(py))
                    {
                        // Strips the extension and its dot, then appends "_.py". For example,
                        // C:\t\a.xml with extName "xml" gives C:\t\a_.py.
                        string strPyName = strTemplateName.Substring(0, strTemplateName.Length - extName.Length - 1) + "_.py";
          
                        // Removes the directory part, leaving "a_.py" in the example above.
                        int index = strPyName.LastIndexOf(@"\");
                        string pythonName = strPyName.Replace(strPyName.Substring(0, index + 1),"");
                         
                        // Each field with a convert or relation method name is pointed at the
                        // script's module name, "a_" in the example above. This happens before
                        // serialization, so the saved template refers to the script.
                        foreach (MTFieldItem fi in config.MTTemplateConfiguration.MTFieldList)
                        {
                            if (!string.IsNullOrEmpty(fi.FieldConvertMethodName))
                            {
                                fi.FieldConvert = pythonName.Replace(".py", "");
                            }

                            if (!string.IsNullOrEmpty(fi.FieldRelationMethodName))
                            {
                                fi.FieldRelation = pythonName.Replace(".py", "");
                            }
                        }
                        File.WriteAllText(strPyName, py, Encoding.UTF8);
                    }
                    MTXmlSerializer.SerializeToFile(strTemplateName, config);
                    // Re-reads the serialized file and writes it back through File.WriteAllText,
                    // which stores the text as UTF-8 without a byte-order mark.
                    string xmlConfig = File.ReadAllText(strTemplateName);
                    File.WriteAllText(strTemplateName, xmlConfig);
                    m_savePath = strTemplateName;
                    // Setting DialogResult on the host form closes it when it is shown modally,
                    // and the caller can then read GetSavePath.
                    this.FindForm().DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        void btnNext_Click(object sender, EventArgs e)
        {

            // Only step 0 builds the mapping view. If SetData fails, the method returns before the
            // step counter changes, so the wizard stays on step 0.
            if (currentSteup == 0)
            {
                if (ctlImportFieldsSet1 == null)
                {
                    ctlImportFieldsSet1 = new ctlImportFieldsSet();
                    ctlImportFieldsSet1.Dock = DockStyle.Fill;
                }
                bool isFixLen = false;
                if (ctlTemplateTxt1 != null)
                {
                    isFixLen = ctlTemplateTxt1.IsFixLength();
                }
                // isFixLen stays false for Excel files, and the mapping view is initialized before
                // SetData loads data into it.
                ctlImportFieldsSet1.Init(isFixLen);

                // m_config is applied after the sampled data has been loaded into the mapping
                // view.
                if (!SetData()) { return; }
                ctlImportFieldsSet1.FillData(m_config);
                //显示按钮            
                panel1.Controls.Clear();
                panel1.Controls.Add(ctlImportFieldsSet1);
                btnBack.Visible = true;
                btnNext.Visible = false;
                btnOK.Visible = true;               
                
            }
            currentSteup++;
        }

        /// <summary>
        /// Copies the sample data from the first-step view into ctlImportFieldsSet1. Delimited text
        /// and Excel supply values, titles and a DataTable through InitData, while fixed-length
        /// text supplies all lines through InitFixData. It returns false after the view's own check
        /// fails or after showing an invalid-data message.
        /// </summary>
        bool SetData()
        {
            if (ctlTemplateTxt1 != null)
            {
                if (!ctlTemplateTxt1.IsFixLength())
                {
                    List<string> listSB = new List<string>();
                    List<string> listTitle = new List<string>();
                    DataTable dt = null;
                    if (ctlTemplateTxt1 != null)
                    {
                        if (!ctlTemplateTxt1.Checking())
                        {
                            return false;
                        }
                        listSB = ctlTemplateTxt1.GetValue();
                        listTitle = ctlTemplateTxt1.GetTitleValue();
                        dt = ctlTemplateTxt1.GetDatatable();
                    }
                    // An empty value list or a missing table counts as invalid data.
                    if (listSB == null || listSB.Count <= 0 || dt == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_invalid_data"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    ctlImportFieldsSet1.InitData(listSB, listTitle, dt, m_dataType);
                }
                else
                {
                    List<string> listAll = new List<string>();
                    if (ctlTemplateTxt1 != null)
                    {
                        if (!ctlTemplateTxt1.Checking())
                        {
                            return false;
                        }
                        listAll = ctlTemplateTxt1.GetAllValue();
                    }
                    // Fixed-length text needs at least one line.
                    if (listAll == null || listAll.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_invalid_data"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    ctlImportFieldsSet1.InitFixData(listAll, m_dataType);
                }
            }
            else
            {
                List<string> listSB = new List<string>();
                List<string> listTitle = new List<string>();
                DataTable dt = null;
                  
                if (ctlTemplateExcel1 != null)
                {
                    if (!ctlTemplateExcel1.Checking())
                    {
                        return false;
                    }
                    // The Excel view provides the table before the value and title lists, while
                    // the text branch reads them in the reverse order.
                    dt = ctlTemplateExcel1.GetDataTable();
                    listSB = ctlTemplateExcel1.GetValue();
                    listTitle = ctlTemplateExcel1.GetTitleValue(); 
                }
                if (listSB == null || listSB.Count <= 0 || dt == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_invalid_data"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                ctlImportFieldsSet1.InitData(listSB, listTitle, dt, m_dataType);
            }
            return true;
        }

        /// <summary>
        /// Going back from step 1 re-derives which first-step view to show from the file extension,
        /// as Init does. A path without a dot leaves panel1 empty and returns without changing the
        /// step.
        /// </summary>
        void btnBack_Click(object sender, EventArgs e)
        {
            panel1.Controls.Clear();
            if (currentSteup == 1)
            {
                string s = m_filePath;
                if (!s.Contains('.'))
                {
                    return;
                }
                if (!ImportHelper.IsExcelFile(s))
                {
                    panel1.Controls.Add(ctlTemplateTxt1);
                }
                else
                {
                    panel1.Controls.Add(ctlTemplateExcel1);
                }
                btnBack.Visible = false;
                btnNext.Visible = true;
                btnOK.Visible = false;
            }
            currentSteup--;
        }

        //设置语言
        private void SetLanguage()
        {
            // Replaces the designer's fixed button captions with translated text.
            this.btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            this.btnBack.Text = LanguageTranslate.GetText("ui_common_previous");
            this.btnNext.Text = LanguageTranslate.GetText("ui_common_next");
            this.btnOK.Text = LanguageTranslate.GetText("ui_common_complete");
            this.btnFieldSet.Text = LanguageTranslate.GetText("ui_common_filter");
        }

        /// <summary>
        /// With one data type, the module control is requested directly. With a comma-separated
        /// list, a popup menu offers one entry per type below the button.
        /// </summary>
        void btnFieldSet_Click(object sender, EventArgs e)
        {
            if (!m_dataType.Contains(","))
            {
                ImportHelper.TranferType(m_dataType);
                ShowFieldEdit(m_dataType);
            }
            else
            {
                // Links and items are cleared first, so each click rebuilds the menu from the
                // current types instead of adding to the previous entries.
                popupMenu1.BeginInit();
                barManager1.BeginInit();
                popupMenu1.LinksPersistInfo.Clear();
                barManager1.Items.Clear();
                string[] typeArray = m_dataType.Split(',');
                foreach (string t in typeArray)
                {
                    BarButtonItem bbi = new BarButtonItem();
                    popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbi) });
                    barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbi });
                    // The caption shows the converted type name, while Tag keeps the raw type that
                    // bbi_ItemClick sends on.
                    bbi.Caption = ImportHelper.TranferType(t);
                    bbi.Tag = t;
                    bbi.ItemClick += bbi_ItemClick;
                }
                popupMenu1.EndInit();
                barManager1.EndInit();
                // The button's client rectangle is converted to screen coordinates so the menu
                // opens at its lower-left corner.
                Rectangle rect = btnFieldSet.ClientRectangle;
                rect = btnFieldSet.RectangleToScreen(rect);
                popupMenu1.ShowPopup(new Point(rect.Left, rect.Bottom));
            }
        }

        /// <summary>
        /// Forwards the raw type stored in Tag for the chosen menu entry.
        /// </summary>
        void bbi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BarButtonItem bbi = e.Item as BarButtonItem;
            if (bbi != null)
            {
                ShowFieldEdit(bbi.Tag.ToString());
               
            }
        }

        /// <summary>
        /// Sends the type as the payload of a REQUEST_MODULE_CONTROL notification through
        /// MyModule.Instance.
        /// </summary>
        void ShowFieldEdit(string type)
        {
            MyModule.Instance.SendNotification("REQUEST_MODULE_CONTROL", type);
        }

        //显示模块控件
        public void ShowFieldEdit(Control ctl)
        {
           
            // A ctlTableView is unwrapped to its m_nextControl. Anything that is not a
            // ctlBaseView1 after that, or that yields no filter control, is ignored.
            if (ctl is ctlTableView)
            {
                var ctltable = ctl as ctlTableView;
                if (ctltable != null)
                {
                    ctl = ctltable.m_nextControl;
                }
            }
            ctlBaseView1 ctlBase = ctl as ctlBaseView1;
            if (ctlBase == null)
            {
                return;
            }
            ctlFilter ctlfilter = ctlBase.GetFilterCtl(ctlBase.GetDataFields());
            if (ctlfilter == null)
            {
                return;
            }
            // Shows the filter control in a fixed 450x500 dialog. When the result is OK, the
            // edited fields are stored through MyModule.Instance, and the mapping view refreshes
            // if it exists and has not been disposed.
            Form frm = CommonMethods.CreateForm(ctlfilter, LanguageTranslate.GetText("ui_common_filter"));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new Size(450,500);
            m_isEditField = true;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<DataFields> dataFields = ctlfilter.GetValue();              
                string error = "";
                MyModule.Instance.UpdateDataFields(dataFields, out error);
                if (ctlImportFieldsSet1 != null && !ctlImportFieldsSet1.IsDisposed)
                {
                    ctlImportFieldsSet1.ChangeDataField();                   
                }
            }
            // The dialog form is disposed whether or not it was confirmed.
            frm.Dispose(); 
        }

        /// <summary>
        /// Only the bar manager and popup menu are registered in this container, so the step views
        /// are not disposed through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyButton btnNext;
        private MyButton btnCancel;
        private MyButton btnBack;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.PanelControl panel1;
        private MyButton btnOK;
        private MyButton btnFieldSet;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;

        /// <summary>
        /// The step views are disposed separately by ClearAll when the host form closes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out panel1 in a full-height top row above a button strip. In the strip, the
        /// percent-width column pushes btnFieldSet to the left and Back, Next, Finish and Cancel to
        /// the right. The bar dock controls exist only to host popupMenu1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnOK = new MyButton();
            this.btnCancel = new MyButton();
            this.btnBack = new MyButton();
            this.btnNext = new MyButton();
            this.btnFieldSet = new MyButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(603, 366);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnBack, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnFieldSet, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 326);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(603, 40);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.None;
            this.btnOK.Location = new Point(427, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "完成(&F)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.None;
            this.btnCancel.Location = new Point(508, 8);
            this.btnCancel.Margin = new Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = AnchorStyles.Right;
            this.btnBack.Location = new Point(258, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(78, 24);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "<上一步(&B)";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.None;
            this.btnNext.Location = new Point(342, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(79, 24);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一步(&N)>";
            // 
            // btnFieldSet
            // 
            this.btnFieldSet.Anchor = AnchorStyles.None;
            this.btnFieldSet.Location = new Point(20, 8);
            this.btnFieldSet.Margin = new Padding(20, 3, 3, 3);
            this.btnFieldSet.Name = "btnFieldSet";
            this.btnFieldSet.Size = new Size(75, 24);
            this.btnFieldSet.TabIndex = 5;
            this.btnFieldSet.Text = "字段编辑";
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(20, 3);
            this.panel1.Margin = new Padding(20, 3, 20, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(563, 320);
            this.panel1.TabIndex = 7;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(603, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 366);
            this.barDockControlBottom.Size = new Size(603, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 366);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(603, 0);
            this.barDockControlRight.Size = new Size(0, 366);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ctlTemplateWizard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctlTemplateWizard";
            this.Size = new Size(603, 366);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
