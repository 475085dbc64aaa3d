/*
 * Runs a step-by-step import dialog in which the body panel swaps in one child control per step,
 * with a step list on the left and Back, Next, Ignore and Cancel buttons below. The counter
 * currentSteup and the mode in m_ImportType decide which control NextSteup and ButtonBack_Click
 * show: mode 0 goes through template and save settings, and any other value goes through a USB
 * path and a data-type selection. At the third step the settings are turned into a TaskImport and
 * saved as a task. The progress control then reports back twice through AfterLoading, once after
 * parsing, where refused lines can be inspected and skipped, and once with the final result. The
 * caller sets the mode, data types and optional recent settings before the control loads, because
 * Load at once advances past the first step and may drive the following steps itself. When the
 * host form closes, the control sends ignore, cancel and reload notifications through
 * MyModule.Instance and disposes its step controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Service;
using Landavio.Store.Domain.Nms;
using PRIRONOR.Common.Serialization.XmlSerialize;
using System.IO;
using Landavio.Store.Domain.Business;

using Newtonsoft.Json;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Wizard control meant to sit inside a form; it resizes, centres and closes the form it finds
    /// through FindForm.
    /// </summary>
    public class ctlImportWizard : XtraUserControl
    {
        /// <summary>
        /// Must be set through SetImportType before Load, because the first NextSteup run by Load
        /// already branches on it.
        /// </summary>
        private int m_ImportType;//0:客户 其他:绑定usb导入
        /// <summary>
        /// Data type list handed to the USB data control, and only when that control is first
        /// created in NextSteup; later calls to LoadDataConfig are not passed on to an existing
        /// control.
        /// </summary>
        List<ImportTransType> m_lstDataConfigs;
        /// <summary>
        /// Shown by Init at construction and again when Back reaches step 0; Load replaces it at
        /// once.
        /// </summary>
        ctlImportType ctlImportType1;
        ctlTemplateSet ctlTemplateSet1;
        ctlImportSave ctlImportSave1;
        /// <summary>
        /// Created in the constructor and also published as MyModule.Instance.ctlImportProgress1;
        /// it is reused for both progress passes, which are told apart by its Operate value.
        /// </summary>
        ctlImportProgress ctlImportProgress1;
        ctlUsbPathSet usb_ctlUsbPathSet;
        ctlImportUsbData usb_ctlImportUsbData;
        /// <summary>
        /// Set by AutoNext; it makes Load start a one-shot timer that clicks through the steps.
        /// </summary>
        bool m_isAuto = false;
        /// <summary>
        /// Becomes true only when SetSetup reaches index 5, the result screen; CancelWrite and
        /// FormClosed read it to choose between cancelling and reloading.
        /// </summary>
        bool m_isSucceed = false;
        /// <summary>
        /// Wizard position: 0 before Load, then 1 for source settings, 2 for target or data
        /// settings, 3 for the parsing pass or error list, and 4 for the final import. NextSteup
        /// increments it and ButtonBack_Click decrements it after switching controls, and
        /// IsIgnoreError and CancelWrite act only at 3 and 4.
        /// </summary>
        int currentSteup = 0;
        ctlImportErrorData ctlImportErrorData1;
        ctlImportResult ctlImportResult1;
        /// <summary>
        /// Task returned by SaveImportTask in ImportData; its Id keys the ignore-error and cancel
        /// notifications, so it stays null until step 2 has been left through Next.
        /// </summary>
        public Task m_task;
        /// <summary>
        /// Default host form size, used by every step except the USB data-type screen.
        /// </summary>
        Size frmSize1 = new Size(700, 500);
        /// <summary>
        /// Taller form size, used only while the USB data-type screen is shown.
        /// </summary>
        Size frmSize2 = new Size(700, 610);
        /// <summary>
        /// Makes SetSetup write the step captions only once, on the first arrival at index 1.
        /// </summary>
        bool m_isFirst = true;

        /// <summary>
        /// The order matters: Init needs panel1 from InitializeComponent, and the progress control
        /// is created here so that its AfterLoading handler is in place before any task is started.
        /// </summary>
        public ctlImportWizard()
        {
            InitializeComponent();
            btnConfigSaveAs.Image = IconHelper.GetImage("savescript.png");
            // The step list stays hidden until SetSetup reaches index 1.
            tableLayoutPanel3.Visible = false;
            InitEvent();
            SetLanguage();
            Init();
            if (ctlImportProgress1 == null)
            {
                ctlImportProgress1 = new ctlImportProgress();
                MyModule.Instance.ctlImportProgress1 = ctlImportProgress1;
                ctlImportProgress1.Dock = DockStyle.Fill;
                ctlImportProgress1.AfterLoading += ctlImportProgress1_AfterLoading;
            }


            tableLayoutPanel3.BackColor = Color.FromArgb(236, 236, 236);

            // Ticks once per second; the timer is only enabled by AfterLoading when the error list
            // appears.
            m_timer.Interval = 1000;
            m_timer.Tick += m_timer_Tick;
            btnIngore.Text = LanguageTranslate.GetText("ui_import_ignore_continue");
        }
        /// <summary>
        /// Drives the auto-continue countdown on the error-list screen; Ignore, Back and form
        /// closing stop it.
        /// </summary>
        Timer m_timer = new Timer();
        /// <summary>
        /// Seconds left on the countdown; it is reset to 10 each time the error list is shown.
        /// </summary>
        int leftTimes = 10;
        /// <summary>
        /// With leftTimes reset to 10, the ticks show (9), (8) and so on. The tenth tick reaches 0,
        /// restores the plain caption, stops the timer and runs the Ignore handler as if it had
        /// been clicked.
        /// </summary>
        private void m_timer_Tick(object sender, EventArgs e)
        {
            leftTimes--;
            if (leftTimes==0)
            {
                btnIngore.Text = LanguageTranslate.GetText("ui_import_ignore_continue");
                m_timer.Enabled = false;
                // Null sender and args do no harm, since btnIngore_Click does not read them.
                btnIngore_Click(null, null);
            }
            else
            {
                btnIngore.Text = LanguageTranslate.GetText("ui_import_ignore_continue")+"("+leftTimes.ToString()+")";
            }
        }

        /// <summary>
        /// Disposes the step controls built during the wizard when the host form closes; the checks
        /// skip controls never created or already disposed. The error list and result controls are
        /// not handled here.
        /// </summary>
        private void ClearAll()
        {
            if (ctlImportType1 != null && !ctlImportType1.IsDisposed)
            {
                ctlImportType1.Dispose();
            }
            if (ctlTemplateSet1 != null && !ctlTemplateSet1.IsDisposed)
            {
                ctlTemplateSet1.Dispose();
            }
            if (ctlImportSave1 != null && !ctlImportSave1.IsDisposed)
            {
                ctlImportSave1.Dispose();
            }
            if (ctlImportProgress1 != null && !ctlImportProgress1.IsDisposed)
            {
                ctlImportProgress1.Dispose();
            }
            if (usb_ctlUsbPathSet != null && !usb_ctlUsbPathSet.IsDisposed)
            {
                usb_ctlUsbPathSet.Dispose();
            }
            if (usb_ctlImportUsbData != null && !usb_ctlImportUsbData.IsDisposed)
            {
                usb_ctlImportUsbData.Dispose();
            }
        }

        /// <summary>
        /// 载入数据类型参数
        /// </summary>
        /// <param name="lstDataConfigs"></param>
        public void LoadDataConfig(List<ImportTransType> lstDataConfigs)
        {
            // Only the reference is kept; it is read when the USB data control is created.
            m_lstDataConfigs = lstDataConfigs;
        }

        /// <summary>
        /// 根据最近的属性文件自动导入
        /// </summary>
        /// <param name="data"></param>
        public void AutoNext(ImportRecent data)
        {
            // Stored in a static ImportHelper field rather than on this instance; FormClosed sets
            // it back to null.
            ImportHelper.m_ImportRecent = data;
            // Must be called before Load, which checks this flag only once.
            m_isAuto = true;
        }

        /// <summary>
        /// 设置导入类型（客户资料/USBKEY资料） 0为客户资料 其他为USBKEY资料
        /// </summary>
        /// <param name="importType"></param>
        public void SetImportType(int importType)
        {
            m_ImportType = importType;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void Init()
        {
            // At construction only Next and Cancel stay visible, and the import type screen is the
            // initial content.
            btnConfigSaveAs.Visible = false;
            btnBack.Visible = false;
            btnIngore.Visible = false;
            ctlImportType1 = new ctlImportType();
            ctlImportType1.Dock = DockStyle.Fill;
            // Added without clearing panel1, which is still empty right after InitializeComponent.
            AddCtlToPanel(ctlImportType1);
        }

        /// <summary>
        /// 在正文区域展示UserControl
        /// </summary>
        /// <param name="ctl"></param>
        private void AddCtlToPanel(Control ctl)
        {
            // Callers clear panel1 first, so the panel holds one step control at a time; the back
            // colour is set again on each add.
            panel1.Controls.Add(ctl);
            ctl.BackColor = CommonMethods.FormBackColor;
        }

        /// <summary>
        /// 设置步骤栏显示
        /// </summary>
        /// <param name="index"></param>
        private void SetSetup(int index)
        {
            // Index 0 hides the step list. The first arrival at 1 writes all five captions and
            // returns. Every later call clears all five highlights and lights only the step at
            // index, so index 5 lights the last one.
            btnConfigSaveAs.Visible = false;
            if (index == 0)
            {
                tableLayoutPanel3.Visible = false;
                return;
            }
            else if (index == 1)
            {
                tableLayoutPanel3.Visible = true;
                // The two branches differ only in the caption of the second step.
                if (m_isFirst)
                {
                    if (m_ImportType == 0)
                    {
                        // Only ctlSteps1 gets true as the second argument, the same flag that
                        // Reload(true) gives the current step below; the third argument is true
                        // only for the last step.
                        ctlSteps1.Init(LanguageTranslate.GetText("ui_import_step_source"), true, false);
                        ctlSteps2.Init(LanguageTranslate.GetText("ui_import_step_target"), false, false);
                        ctlSteps3.Init(LanguageTranslate.GetText("ui_import_step_check"), false, false);
                        ctlSteps4.Init(LanguageTranslate.GetText("ui_import_step_save"), false, false);
                        ctlSteps5.Init(LanguageTranslate.GetText("ui_import_step_display"), false, true);
                    }
                    else
                    {
                        ctlSteps1.Init(LanguageTranslate.GetText("ui_import_step_source"), true, false);
                        ctlSteps2.Init(LanguageTranslate.GetText("ui_import_step_set_data"), false, false);
                        ctlSteps3.Init(LanguageTranslate.GetText("ui_import_step_check"), false, false);
                        ctlSteps4.Init(LanguageTranslate.GetText("ui_import_step_save"), false, false);
                        ctlSteps5.Init(LanguageTranslate.GetText("ui_import_step_display"), false, true);
                    }
                    m_isFirst = false;
                    return;
                }
            }
            // Clearing all five before setting one keeps exactly one step lit, whichever direction
            // the wizard moved.
            ctlSteps1.Reload(false);
            ctlSteps2.Reload(false);
            ctlSteps3.Reload(false);
            ctlSteps4.Reload(false);
            ctlSteps5.Reload(false);
            btnConfigSaveAs.Visible = false;
            if (index == 1)
            {
                ctlSteps1.Reload(true);
            }
            else if (index == 2)
            {
                ctlSteps2.Reload(true);
                // The save-script button appears only on step 2, when the settings controls that
                // btnConfigSaveAs_Click validates exist and have been shown.
                btnConfigSaveAs.Visible = true;
            }
            else if (index == 3)
            {
                ctlSteps3.Reload(true);
            }
            else if (index == 4)
            {
                ctlSteps4.Reload(true);
            }
            else if (index == 5)
            {
                ctlSteps5.Reload(true);

                // AfterLoading passes index 5 only after it has shown the result control, so
                // reaching it marks the import as finished and stores its settings.
                m_isSucceed = true;
                SaveLastConfig();


            }
        }

        /// <summary>
        /// 记录本次导入的参数
        /// </summary>
        private void SaveLastConfig()
        {
            // Rebuilds the TaskImport from the step controls, which still exist at this point, and
            // converts it with TranferImportRecent. It writes the result under the preference
            // folder, which is created first if needed, using a separate file name for each mode
            // so each mode keeps its own last settings.
            if (m_ImportType == 0)
            {
                TaskImport obj = GetTaskImport();
                ImportRecent data = ImportHelper.TranferImportRecent(obj);
                string sPath = ImportHelper.GetFilePath() + "preference";//客户数据
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
                MTXmlSerializer.SerializeToFile(sPath + "\\\\ImportCustomer.xml", data);
            }
            else
            {
                TaskImport obj = GetUsbTaskImport();
                ImportRecent data = ImportHelper.TranferImportRecent(obj);
                string sPath = ImportHelper.GetFilePath() + "preference";//usb数据
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
                MTXmlSerializer.SerializeToFile(sPath + "\\\\ImportUsb.xml", data);
            }
        }

        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The return value is ignored here; only the auto-advance loop in timer_Tick uses it.
            NextSteup();
        }

        /// <summary>
        /// 转到下一步
        /// </summary>
        /// <returns></returns>
        private bool NextSteup()
        {
            // Validates the current step's control, shows the next one, then advances
            // currentSteup, resizes the form and updates the step list; a failed Checking returns
            // false before anything changes. When currentSteup is 3 or more no branch matches, so
            // the call only advances the counter, which is how btnIngore_Click moves from 3 to 4.
            Size size = frmSize1;
            if (m_ImportType == 0)
            {
                if (currentSteup == 0)
                {
                    // Step controls are created once and reused, so going Back and then Next keeps
                    // what the user entered.
                    if (ctlTemplateSet1 == null)
                    {
                        ctlTemplateSet1 = new ctlTemplateSet();
                        ctlTemplateSet1.Dock = DockStyle.Fill;
                    }
                    panel1.Controls.Clear();
                    AddCtlToPanel(ctlTemplateSet1);
                    btnBack.Visible = false;
                    btnNext.Visible = true;
                    btnIngore.Visible = false;
                }
                else if (currentSteup == 1)
                {
                    // A false result leaves currentSteup, the panel and the form size unchanged.
                    if (!ctlTemplateSet1.Checking())
                    {
                        return false;
                    }
                    if (ctlImportSave1 == null)
                    {
                        ctlImportSave1 = new ctlImportSave();
                        ctlImportSave1.Dock = DockStyle.Fill;
                    }
                    // The save control is initialised again on every pass with the data type
                    // chosen in the template step, so a type changed after going Back is picked
                    // up.
                    ctlImportSave1.Init(ctlTemplateSet1.GetDataType(), true);
                    panel1.Controls.Clear();
                    AddCtlToPanel(ctlImportSave1);
                    btnBack.Visible = true;
                    btnNext.Visible = true;
                    btnIngore.Visible = false;
                    btnConfigSaveAs.Visible = false;
                }
                else if (currentSteup == 2)
                {
                    if (!ctlImportSave1.Checking())
                    {
                        return false;
                    }
                    // ImportData saves the task before the progress screen is shown; from here
                    // Back stays hidden until parsing reports back.
                    if (!ImportData())
                    {
                        return false;
                    }
                    // Operate 0 marks the parsing pass, so AfterLoading will choose between the
                    // error list and going on at once.
                    ctlImportProgress1.Operate = 0;
                    panel1.Controls.Clear();
                    ctlImportProgress1.ReSetProgress();
                    AddCtlToPanel(ctlImportProgress1);
                    btnBack.Visible = false;
                    btnNext.Visible = false;
                    btnIngore.Visible = false;
                }
            }
            else
            {
                if (currentSteup == 0)
                {
                    if (usb_ctlUsbPathSet == null)
                    {
                        usb_ctlUsbPathSet = new ctlUsbPathSet(true);
                        usb_ctlUsbPathSet.Dock = DockStyle.Fill;
                    }
                    // The disk list is refreshed each time this screen is shown, here and on the
                    // way Back.
                    usb_ctlUsbPathSet.GetDisks();
                    panel1.Controls.Clear();
                    AddCtlToPanel(usb_ctlUsbPathSet);
                    btnBack.Visible = false;
                    btnNext.Visible = true;
                    btnIngore.Visible = false;
                }
                else if (currentSteup == 1)
                {
                    if (!usb_ctlUsbPathSet.Checking())
                    {
                        return false;
                    }
                    // Only the USB data-type screen needs the taller form.
                    size = frmSize2;
                    if (usb_ctlImportUsbData == null)
                    {
                        usb_ctlImportUsbData = new ctlImportUsbData();
                        // Init receives m_lstDataConfigs only here, at first creation.
                        usb_ctlImportUsbData.Init(m_lstDataConfigs);
                        usb_ctlImportUsbData.Dock = DockStyle.Fill;
                    }
                    panel1.Controls.Clear();
                    AddCtlToPanel(usb_ctlImportUsbData);
                    btnBack.Visible = true;
                    btnNext.Visible = true;
                }
                else if (currentSteup == 2)
                {
                    if (!usb_ctlImportUsbData.Checking())
                    {
                        return false;
                    }
                    if (!ImportData())
                    {
                        return false;
                    }
                    // Same progress hand-off as the customer branch; the Ignore button is not
                    // touched, since the USB path never shows the error list.
                    ctlImportProgress1.Operate = 0;
                    ctlImportProgress1.ReSetProgress();
                    panel1.Controls.Clear();
                    AddCtlToPanel(ctlImportProgress1);
                    btnBack.Visible = false;
                    btnNext.Visible = false;
                }
            }


            // Reached only when the step's checks passed; the counter moves after the new control
            // is shown and before SetSetup reads it.
            currentSteup++;
            SetFrmSize(size);
            SetSetup(currentSteup);
            return true;
        }

        /// <summary>
        /// 正式开始导入后返回成功错误结果操作
        /// </summary>
        /// <param name="obj"></param>
        void ctlImportProgress1_AfterLoading(object obj)
        {
            // Called by the progress control after each pass, with Operate telling which pass just
            // ended. In both modes a parsing pass that does not succeed closes the host form.
            // After the final pass, both modes show the result control and move the step list to
            // 5.
            if (m_ImportType == 0)
            {
                ImportStatusBean data = obj as ImportStatusBean;
                if (ctlImportProgress1.Operate == 0)
                {

                    // A parse that went through goes on; the lines it refused are shown first and
                    // may be skipped. Any other result, or a null one, ends the wizard with a message.
                    if (data != null && data.Result != null && data.Result == (int)TaskResultEnum.Successful)
                    {
                        // An empty list skips the error screen and starts the final pass through
                        // btnIngore_Click.
                        List<ImportParseStatusBean> lst = data.parseStatusList.ToList();

                        if (lst.Count <= 0)
                        {
                            btnIngore_Click(null, null);
                            return;
                        }

                        if (ctlImportErrorData1 == null)
                        {
                            ctlImportErrorData1 = new ctlImportErrorData();
                            ctlImportErrorData1.Dock = DockStyle.Fill;
                        }
                        ctlImportErrorData1.Init(lst);
                        panel1.Controls.Clear();
                        AddCtlToPanel(ctlImportErrorData1);
                        btnIngore.Visible = true;
                        btnBack.Visible = true;
                        // Starts a 10-second countdown; unless Back or Ignore stops it, the Ignore
                        // handler runs by itself when it reaches zero.
                        leftTimes = 10;
                        m_timer.Enabled = true;
                        btnIngore.Text = LanguageTranslate.GetText("ui_import_ignore_continue") + "(" + leftTimes.ToString() + ")";
                    }
                    else
                    {
                        if (data != null && data.Result != null)
                        {
                            string message = "";
                            if (data.ResultDetail != null)
                            {
                                // When ResultDetail is set, its name as a TaskResultDetailEnum
                                // picks the message, with UnknownError passed alongside; otherwise
                                // the name of Result is used, with PartialSuccessful.
                                message = EnumOperator.GetSingleResEnum(TaskResultDetailEnum.UnknownError, ((TaskResultDetailEnum)data.ResultDetail).ToString());
                            }
                            else
                            {
                                message = EnumOperator.GetSingleResEnum(TaskResultEnum.PartialSuccessful, ((TaskResultEnum)data.Result).ToString());
                            }
                            XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_import_error"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Closing at step 3 makes FormClosed send an ignore-false notification for
                        // m_task, but no cancel, since CancelWrite acts only at step 4.
                        this.FindForm().Close();
                    }
                }
                else if (ctlImportProgress1.Operate == 1)
                {
                    if (ctlImportResult1 == null)
                    {
                        ctlImportResult1 = new ctlImportResult();
                    }
                    ctlImportResult1.Dock = DockStyle.Fill;
                    ctlImportResult1.Init(data);
                    panel1.Controls.Clear();
                    AddCtlToPanel(ctlImportResult1);
                    btnIngore.Visible = false;
                    btnBack.Visible = false;
                    // currentSteup stays at 4; only the step list moves to 5, which also sets
                    // m_isSucceed and saves the last settings.
                    SetSetup(5);
                }
            }
            else
            {
                ImportStatusBean data = obj as ImportStatusBean;
                if (ctlImportProgress1.Operate == 0)
                {//导入数据

                    // The USB path never shows an error list. A parse that went through continues
                    // right away.
                    if (data != null && data.Result != null)
                    {
                        if (data.Result == (int)TaskResultEnum.Successful)
                        {
                            btnIngore_Click(null, null);
                            return;
                        }
                    }
                    if (data != null && data.Result != null)
                    {
                        string message = "";
                        if (data.ResultDetail != null)
                        {
                            message = EnumOperator.GetSingleResEnum(TaskResultDetailEnum.UnknownError, ((TaskResultDetailEnum)data.ResultDetail).ToString());
                        }
                        else
                        {
                            message = EnumOperator.GetSingleResEnum(TaskResultEnum.PartialSuccessful, ((TaskResultEnum)data.Result).ToString());
                        }
                        XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(LanguageTranslate.GetText("message_error_import_import_error"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Same ending as the customer path: the form closes while currentSteup is 3.
                    this.FindForm().Close();
                }
                else if (ctlImportProgress1.Operate == 1)
                {//显示结果
                    if (ctlImportResult1 == null)
                    {
                        ctlImportResult1 = new ctlImportResult();
                        ctlImportResult1.Dock = DockStyle.Fill;
                    }
                    ctlImportResult1.Init(data);
                    panel1.Controls.Clear();
                    AddCtlToPanel(ctlImportResult1);
                    btnBack.Visible = false;
                    btnNext.Visible = false;
                    // As in the customer branch, this lights the last step, sets m_isSucceed and
                    // writes ImportUsb.xml.
                    SetSetup(5);
                }
            }
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.btnNext.Click += new System.EventHandler(btnNext_Click);
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
            this.btnBack.Click += ButtonBack_Click;
            this.btnIngore.Click += btnIngore_Click;
            // Load, not the constructor, starts the first step, so the setter methods can run
            // between construction and display.
            this.Load += ctlImportWizard_Load;
            btnConfigSaveAs.Click += btnConfigSaveAs_Click;
        }

        /// <summary>
        /// Reachable only on step 2, where the button is visible; the current step's Checking must
        /// pass before the name dialog opens.
        /// </summary>
        private void btnConfigSaveAs_Click(object sender, EventArgs e)
        {
            if (m_ImportType == 0)
            {
                if (!ctlImportSave1.Checking())
                {
                    return;
                }
            }
            else
            {
                if (!usb_ctlImportUsbData.Checking())
                {
                    return;
                }
            }
            ctlImportConfigSaveView ctl = new ctlImportConfigSaveView();
            // The dialog is built around a new ctlImportConfigSaveView and is disposed after it
            // closes, whatever the result.
            var form = CommonMethods.CreateForm(ctl, LanguageTranslate.GetText("ui_import_quick_save_script"));
            form.Size = new Size(350, 140);

            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Only Id and ImportName come from the dialog. Every other field is rebuilt from
                // the current step controls, and the creator and time are stamped here.
                ImportRecent isave = ctl.GetValue();
                ImportRecent data = null; ;
                if (m_ImportType == 0)
                {
                    data = ImportHelper.TranferImportRecent(GetTaskImport());
                }
                else
                {
                    data = ImportHelper.TranferImportRecent(GetUsbTaskImport());
                }
                data.Id = isave.Id;
                data.Creator = CurrentUser.Id;
                data.CDatetime = DateTime.Now;
                data.ImportName = isave.ImportName;

                string message = "";
                // A non-empty message counts as failure and is shown; an empty one triggers a
                // main-menu reload notification.
                MyModule.Instance.InsertOrUpdateImportRecent(data, out message);

                if (!string.IsNullOrEmpty(message))
                {
                    XtraMessageBox.Show(message, CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MyModule.Instance.SendNotification("RELOAD_MAIN_MENU");
                }
            }
            form.Dispose();
        }

        void ctlImportWizard_Load(object sender, EventArgs e)
        {
            // Without a host form the close handler is not attached, and the cleanup in
            // ctlImportWizard_FormClosed does not run.
            if (this.FindForm() != null)
            {
                this.FindForm().FormClosed += ctlImportWizard_FormClosed;
            }
            // Moves straight from step 0 to step 1, replacing the import type screen that Init
            // added.
            NextSteup();
            if (m_isAuto)
            {
                // A local timer lets the form display for 300 ms before the automatic steps run;
                // it disables itself on its first tick.
                Timer timer = new Timer();
                timer.Interval = 300;
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
            }
        }

        void timer_Tick(object sender, EventArgs e)
        {
            Timer timer = sender as Timer;
            timer.Enabled = false;
            // Keeps advancing while each step validates. It stops on the first failed Checking, or
            // once Next is hidden, which happens after the task starts at step 3; in customer
            // mode, for example, it goes 1 to 2 to 3 and then breaks.
            while (NextSteup())
            {
                if (!btnNext.Visible)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Runs on every close, whether it comes from Cancel, an error message or the finished
        /// result. IsIgnoreError and CancelWrite read currentSteup and m_isSucceed, and the
        /// controls are disposed last.
        /// </summary>
        void ctlImportWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
            ImportHelper.m_ImportRecent = null;
            IsIgnoreError(false);
            CancelWrite();
            if (m_isSucceed)
            {
                MyModule.Instance.SendNotification("RELOAD_MAIN_PAGE_SCALE");
                // A SCALE data type chosen in the template step also asks for the scale list to be
                // saved; USB mode never creates ctlTemplateSet1, so in that mode only the reload
                // is sent.
                if ((ctlTemplateSet1 != null && ctlTemplateSet1.GetDataType() == DataTypeEnum.SCALE.ToString()))
                {
                    MyModule.Instance.SendNotification("SAVE_SCALE_LIST");
                }
            }
            else
            {
                //标记导入但没有真正导入成功，但重新加载电子秤信息
                if (ctlTemplateSet1 != null && ctlTemplateSet1.m_isEditField)
                {
                    MyModule.Instance.SendNotification("RELOAD_MAIN_PAGE_SCALE");
                }
            }
            ImportHelper.m_ImportRecent = null;
            m_timer.Enabled = false;
            ClearAll();
        }


        /// <summary>
        /// 忽略错误继续执行操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIngore_Click(object sender, EventArgs e)
        {
            // Starts the final pass: the progress control is reset with Operate 1, so AfterLoading
            // shows the result when it reports back. IsIgnoreError must run while currentSteup is
            // still 3, before NextSteup moves it to 4, or no notification is sent.
            m_timer.Enabled = false;
            if (ctlImportProgress1 == null)
            {
                ctlImportProgress1 = new ctlImportProgress();
            }
            ctlImportProgress1.Dock = DockStyle.Fill;
            ctlImportProgress1.Operate = 1;
            ctlImportProgress1.ReSetProgress();
            panel1.Controls.Clear();
            AddCtlToPanel(ctlImportProgress1);
            btnIngore.Visible = false;
            btnBack.Visible = false;
            IsIgnoreError(true);
            // No NextSteup branch matches step 3, so this only moves currentSteup to 4 and lights
            // step 4.
            NextSteup();
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLanguage()
        {
            // Replaces the designer captions with translated text; the countdown later appends its
            // seconds to the Ignore caption.
            btnCancel.Text = CommonText.GetCommonText(TextType.Cancel);
            btnBack.Text = LanguageTranslate.GetText("ui_common_previous");
            btnNext.Text = LanguageTranslate.GetText("ui_common_next");
            btnIngore.Text = LanguageTranslate.GetText("ui_import_ignore_continue");
            lblSetps.Text = LanguageTranslate.GetText("ui_import_step_info");
            btnConfigSaveAs.Text = LanguageTranslate.GetText("ui_import_quick_save_script");
        }

        /// <summary>
        /// 返回上一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ButtonBack_Click(object sender, EventArgs e)
        {
            // Stops the countdown, restores the Ignore caption, puts back the previous step's kept
            // control and then lowers currentSteup; the form always returns to frmSize1.
            m_timer.Enabled = false;
            btnIngore.Text = LanguageTranslate.GetText("ui_import_ignore_continue");
            Size size = frmSize1;
            panel1.Controls.Clear();
            if (m_ImportType == 0)
            {
                if (currentSteup == 3)
                {//导入设置 返回导入数据
                    // Leaving the error list tells the task that errors are not ignored, while
                    // currentSteup is still 3.
                    IsIgnoreError(false);
                    // Back from the error list goes to the save settings of step 2; going Next
                    // again saves a new task through ImportData.
                    AddCtlToPanel(ctlImportSave1);
                    btnBack.Visible = true;
                    btnNext.Visible = true;
                    btnIngore.Visible = false;
                }
                else if (currentSteup == 2)
                {
                    AddCtlToPanel(ctlTemplateSet1);
                    btnBack.Visible = false;
                    btnNext.Visible = true;
                    btnIngore.Visible = false;
                }
                else if (currentSteup == 1)
                {
                    AddCtlToPanel(ctlImportType1);
                    btnBack.Visible = false;
                    btnNext.Visible = true;
                    btnIngore.Visible = false;
                }
            }
            else
            {
                if (currentSteup == 1)
                {
                    AddCtlToPanel(ctlImportType1);
                    btnBack.Visible = false;
                    btnNext.Visible = true;
                }
                else if (currentSteup == 2)
                {
                    // Created here if still null, and the disk list is refreshed as in NextSteup.
                    if (usb_ctlUsbPathSet == null)
                    {
                        usb_ctlUsbPathSet = new ctlUsbPathSet(true);
                        usb_ctlUsbPathSet.Dock = DockStyle.Fill;
                    }
                    usb_ctlUsbPathSet.GetDisks();
                    AddCtlToPanel(usb_ctlUsbPathSet);
                    btnBack.Visible = false;
                    btnNext.Visible = true;
                }
            }
            currentSteup--;
            SetFrmSize(size);
            SetSetup(currentSteup);
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing the form sends all cleanup through ctlImportWizard_FormClosed.
            this.FindForm().Close();
        }

        /// <summary>
        /// 取消写入文件
        /// </summary>
        private void CancelWrite()
        {
            // Step 4 without success means the final pass was started but its result never
            // arrived, so an IMPORT_CANCELED notification is sent with the Id of m_task.
            if (currentSteup == 4 && m_isSucceed == false)
            {
                MyModule.Instance.SendNotification("IMPORT_CANCELED", m_task.Id);
            }
        }

        /// <summary>
        /// 是否忽略错误
        /// </summary>
        /// <param name="bIgnored"></param>
        private void IsIgnoreError(bool bIgnored)
        {
            // Acts only at step 3, the error list phase, and only once a task exists; at other
            // steps the call does nothing. Both branches send the same notification and differ
            // only in IsIgnored.
            if (m_task != null && currentSteup == 3)
            {
                if (bIgnored)
                {
                    ImportTaskIgnoreBean bean = new ImportTaskIgnoreBean
                    {
                        TaskId = m_task.Id,
                        IsIgnored = true
                    };
                    MyModule.Instance.SendNotification("IMPORT_IGNORE_ERROR", bean);
                }
                else
                {
                    ImportTaskIgnoreBean bean = new ImportTaskIgnoreBean
                    {
                        TaskId = m_task.Id,
                        IsIgnored = false
                    };
                    MyModule.Instance.SendNotification("IMPORT_IGNORE_ERROR", bean);
                }
            }
        }

        /// <summary>
        /// 根据不同的功能区域，设置大小，位置
        /// </summary>
        /// <param name="size"></param>
        private void SetFrmSize(Size size)
        {
            // Centres the form using the working area's width and height; a 1920 by 1040 area and
            // a 700 by 500 form, for example, put the form at (610, 270).
            if (this.FindForm() != null)
            {
                this.FindForm().Size = size;
                Rectangle desktopBounds = Screen.GetWorkingArea(this.FindForm());
                this.FindForm().Location = new Point((desktopBounds.Width - this.FindForm().Width) / 2, (desktopBounds.Height - this.FindForm().Height) / 2);

            }
        }

        #region 开始导入

        /// <summary>
        /// 开始导入
        /// </summary>
        /// <returns></returns>
        private bool ImportData()
        {
            // Builds the TaskImport for the current mode and saves it through TaskSend, keeping
            // the returned task in m_task for later notifications; each call from step 2 saves a
            // new task, and the method returns true after the save returns.
            TaskImport obj = null;
            if (m_ImportType == 0)
            {
                obj = GetTaskImport();
            }
            else
            {
                obj = GetUsbTaskImport();
            }

            TaskSend send = new TaskSend();
            m_task = send.SaveImportTask(obj);

            return true;
        }

        /// <summary>
        /// 根据参数获取导入的对象
        /// </summary>
        /// <returns></returns>
        private TaskImport GetTaskImport()
        {
            // Each step control fills in its part of the same object, template settings first and
            // then save settings; both controls must already exist, so this works only from step 2
            // onward.
            TaskImport obj = new TaskImport();
            obj = ctlTemplateSet1.GetTaskImport(obj);
            obj = ctlImportSave1.GetTaskImport(obj);
            return obj;
        }

        /// <summary>
        /// 根据参数获取导入USB的对象
        /// </summary>
        /// <returns></returns>
        private TaskImport GetUsbTaskImport()
        {
            // USB imports use fixed source settings; only the path, the content list and the clear
            // flag come from the step controls.
            TaskImport obj = new TaskImport();
            if (obj == null)
            {
                obj = new TaskImport();
            }
            //是否Archone（0：新建数据，1：Poslink）

            obj.IsFromArchone = (short)IsFromArchoneEnum.POSlink;

            //源数据类型（0：文本，1：Excel，2：内置模板）
            obj.SourceType = SourceTypeEnum.FILE.ToString();
            //源数据路径类型（0：本地文件夹，1：本地文件，2：USB）
            obj.SourceDatafileUrlType = SourceDatafileUrlTypeEnum.USB.ToString();
            // Path chosen on the USB path screen of step 1.
            obj.SourceDatafilePath = usb_ctlUsbPathSet.GetPath();
            //是否导入适配器（0：否 1：是）
            obj.IsAdaptor = (short)IsAdaptorEnum.No;

            // One content entry per data type selected in the USB data control, serialised below
            // as JSON.
            List<ImportContentInfoDto> lst = new List<ImportContentInfoDto>();
            var list = usb_ctlImportUsbData.GetDataTypeList();
            foreach (var bean in list)
            {
                if (bean.Id == DataTypeEnum.PLU.ToString())
                {
                    // A negative folder number becomes null, so -1 gives FolderNo null while 3
                    // stays 3; KBM and KBD below follow the same rule, and ET uses its own folder
                    // getter.
                    int folderNo = usb_ctlImportUsbData.GetFolderNo(bean.Id);
                    int? iFolderNo = null;
                    if (folderNo >= 0)
                    {
                        iFolderNo = folderNo;
                    }
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        FolderNo = iFolderNo
                    };
                    lst.Add(data);
                }
                else if (bean.Id == DataTypeEnum.ET.ToString())
                {
                    int folderNo = usb_ctlImportUsbData.GetEtFolderNo();
                    int? iFolderNo = null;
                    if (folderNo >= 0)
                    {
                        iFolderNo = folderNo;
                    }
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        FolderNo = iFolderNo
                    };
                    lst.Add(data);
                }
                else if (bean.Id == DataTypeEnum.PSK.ToString())
                {
                    // PSK entries carry the keyboard name and target scale type instead of a
                    // folder number.
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        PskKeyboardName = usb_ctlImportUsbData.GetPskName(),
                        TargetScaleType = usb_ctlImportUsbData.GetPskScaleType(),
                    };
                    lst.Add(data);
                }
                else if (bean.Id == DataTypeEnum.KBM.ToString())
                {
                    int folderNo = usb_ctlImportUsbData.GetFolderNo(bean.Id);
                    int? iFolderNo = null;
                    if (folderNo >= 0)
                    {
                        iFolderNo = folderNo;
                    }
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        FolderNo = iFolderNo
                    };
                    lst.Add(data);
                }
                else if (bean.Id == DataTypeEnum.KBD.ToString())
                {
                    int folderNo = usb_ctlImportUsbData.GetFolderNo(bean.Id);
                    int? iFolderNo = null;
                    if (folderNo >= 0)
                    {
                        iFolderNo = folderNo;
                    }
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        FolderNo = iFolderNo
                    };
                    lst.Add(data);
                }
                else if (bean.Id == DataTypeEnum.CEEPS.ToString())
                {
                    // CEEPS reads the selected keyboard type straight from the data control's
                    // combo box and its region controls; the type's Id is also copied to the
                    // task's own ScaleSubType.
                    PskKeyboardType psk= usb_ctlImportUsbData.cbeeConfigValueType.SelectedItem as PskKeyboardType; 
                    
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        FolderNo = 0,
                        RegionInfo = usb_ctlImportUsbData.ctlScaleRegion1.cbeeRegionInfo.GetCurrent(),
                        LpsTps = usb_ctlImportUsbData.ctlScaleRegion1.cbeeLpsTps.GetCurrent(),
                        OpenmarketChainstore = usb_ctlImportUsbData.ctlScaleRegion1.cbeeOmCs.GetCurrent(),
                        ScaleType=psk.ScaleType.Id,
                        ScaleSubType=psk.Id
                    };
                    lst.Add(data);
                    obj.ScaleSubType = psk.Id;
                }
                else
                {
                    // Any other data type is sent with folder 0 and no extra fields.
                    ImportContentInfoDto data = new ImportContentInfoDto
                    {
                        ImportType = bean.Id,
                        ImportScaleKeyType = bean.ScalekeyType,
                        FolderNo = 0
                    };
                    lst.Add(data);
                }
            }
            // The whole content list travels as one JSON string in ContentInfo, produced with
            // Newtonsoft.Json.
            obj.ContentInfo = JsonConvert.SerializeObject(lst);
            //是否导入差量
            obj.IsImportDiff = (short)IsImportDiffEnum.No;
            //is_clear
            obj.IsClear = usb_ctlImportUsbData.IsClearBeforeSave() ? (short)IsClearEnum.Yes : (short)IsClearEnum.No;
            // IsClear follows the data control's clear-before-save choice, mapped to the
            // IsClearEnum values as a short.
            return obj;
        }
        #endregion 开始导入

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container, disposed in Dispose when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Landavio.Store.Desktop.BaseControl.MyButton btnNext;
        private Landavio.Store.Desktop.BaseControl.MyButton btnBack;
        private Landavio.Store.Desktop.BaseControl.MyButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Landavio.Store.Desktop.BaseControl.MyButton btnIngore;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lblSetps;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps4;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps3;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps2;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps1;
        private Landavio.Store.Desktop.CommonControl.Import.ctlSteps ctlSteps5;
        private Landavio.Store.Desktop.BaseControl.MyButton btnConfigSaveAs;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from a finalizer;
            // the step controls are disposed separately by ClearAll when the form closes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 2 by 2 grid: the left column holds the step list above the save-script
        /// button, and the right column holds the body panel1 above the button row. The button
        /// row's first column takes all spare width, pushing Back, Next, Ignore and Cancel to the
        /// right. The step list has a label row, five step rows and a filler row that takes the
        /// rest of the height.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNext = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnBack = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.btnCancel = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnIngore = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnConfigSaveAs = new Landavio.Store.Desktop.BaseControl.MyButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSetps = new DevExpress.XtraEditors.LabelControl();
            this.ctlSteps5 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps4 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps3 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps2 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.ctlSteps1 = new Landavio.Store.Desktop.CommonControl.Import.ctlSteps();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(261, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 24);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "下一步(&N)>";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.Location = new System.Drawing.Point(175, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 24);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = "<上一步(&B)";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(483, 8);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnBack, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnIngore, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(160, 442);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(583, 40);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btnIngore
            // 
            this.btnIngore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnIngore.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnIngore.Appearance.Options.UseFont = true;
            this.btnIngore.Location = new System.Drawing.Point(347, 8);
            this.btnIngore.Name = "btnIngore";
            this.btnIngore.Size = new System.Drawing.Size(130, 24);
            this.btnIngore.TabIndex = 4;
            this.btnIngore.Text = "忽略并继续";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnConfigSaveAs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(743, 482);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnConfigSaveAs
            // 
            this.btnConfigSaveAs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnConfigSaveAs.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfigSaveAs.Appearance.Options.UseFont = true;
            this.btnConfigSaveAs.Location = new System.Drawing.Point(20, 450);
            this.btnConfigSaveAs.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.btnConfigSaveAs.Name = "btnConfigSaveAs";
            this.btnConfigSaveAs.Size = new System.Drawing.Size(90, 24);
            this.btnConfigSaveAs.TabIndex = 4;
            this.btnConfigSaveAs.Text = "保存脚本";
            // 
            // panel1
            // 
            this.panel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel1.Appearance.Options.UseFont = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(163, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 436);
            this.panel1.TabIndex = 7;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps5, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps4, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblSetps, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ctlSteps1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(154, 436);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // lblSetps
            // 
            this.lblSetps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSetps.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSetps.Location = new System.Drawing.Point(6, 10);
            this.lblSetps.Margin = new System.Windows.Forms.Padding(6, 10, 3, 3);
            this.lblSetps.Name = "lblSetps";
            this.lblSetps.Size = new System.Drawing.Size(24, 13);
            this.lblSetps.TabIndex = 0;
            this.lblSetps.Text = "步骤";
            // 
            // ctlSteps5
            // 
            this.ctlSteps5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps5.Appearance.Options.UseBackColor = true;
            this.ctlSteps5.Appearance.Options.UseFont = true;
            this.ctlSteps5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps5.Location = new System.Drawing.Point(6, 182);
            this.ctlSteps5.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps5.Name = "ctlSteps5";
            this.ctlSteps5.Size = new System.Drawing.Size(142, 30);
            this.ctlSteps5.TabIndex = 5;
            // 
            // ctlSteps4
            // 
            this.ctlSteps4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps4.Appearance.Options.UseBackColor = true;
            this.ctlSteps4.Appearance.Options.UseFont = true;
            this.ctlSteps4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps4.Location = new System.Drawing.Point(6, 144);
            this.ctlSteps4.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps4.Name = "ctlSteps4";
            this.ctlSteps4.Size = new System.Drawing.Size(142, 30);
            this.ctlSteps4.TabIndex = 4;
            // 
            // ctlSteps3
            // 
            this.ctlSteps3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps3.Appearance.Options.UseBackColor = true;
            this.ctlSteps3.Appearance.Options.UseFont = true;
            this.ctlSteps3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps3.Location = new System.Drawing.Point(6, 106);
            this.ctlSteps3.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps3.Name = "ctlSteps3";
            this.ctlSteps3.Size = new System.Drawing.Size(142, 30);
            this.ctlSteps3.TabIndex = 3;
            // 
            // ctlSteps2
            // 
            this.ctlSteps2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps2.Appearance.Options.UseBackColor = true;
            this.ctlSteps2.Appearance.Options.UseFont = true;
            this.ctlSteps2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps2.Location = new System.Drawing.Point(6, 68);
            this.ctlSteps2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps2.Name = "ctlSteps2";
            this.ctlSteps2.Size = new System.Drawing.Size(142, 30);
            this.ctlSteps2.TabIndex = 2;
            // 
            // ctlSteps1
            // 
            this.ctlSteps1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlSteps1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctlSteps1.Appearance.Options.UseBackColor = true;
            this.ctlSteps1.Appearance.Options.UseFont = true;
            this.ctlSteps1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSteps1.Location = new System.Drawing.Point(6, 30);
            this.ctlSteps1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.ctlSteps1.Name = "ctlSteps1";
            this.ctlSteps1.Size = new System.Drawing.Size(142, 30);
            this.ctlSteps1.TabIndex = 1;
            // 
            // ctlImportWizard
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ctlImportWizard";
            this.Size = new System.Drawing.Size(743, 482);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
