/*
 * Builds scale transmission, import and export tasks, saves each with MyModule.Instance.CreateTask
 * and announces it through a SCHEDULE_TRANSMISSION_TASK notification carrying an ADD operation.
 * The Do* methods check or pick scales and call the matching builder. They then put a new
 * ctlSendProgress into MyModule.Instance.ctlSendProgress1, initialize it with the scales and the
 * saved transmission, and show it in a fixed 820 by 450 modal form. Each builder fills the same
 * Task header and attaches one sub-task; for transmissions, its ContentInfo is a JSON list of
 * ContentInfoDto. A builder returns null when CreateTask reports an error, and then no
 * notification is sent and no dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.CommonControl.TaskSendNote;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Domain.Business;
using Newtonsoft.Json;
namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Instances keep the outcome of earlier calls in their public fields. Each Do* call that
    /// accepts its scales overwrites m_scaleList, and the whole-scale builders overwrite
    /// m_TisScaleData.
    /// </summary>
    public class TaskSend
    {
        /// <summary>
        /// Scales accepted by the last DoRecover, DoSendAllScaleData or DoBackUpScaleData call;
        /// left unchanged when that call rejects its list.
        /// </summary>
        public List<Scale> m_scaleList;
        private string backupErrorText = "";
        /// <summary>
        /// Starts true and is only set to false in this class, when a Do* method gets no scales or,
        /// for recovery, not exactly one; nothing here sets it back to true.
        /// </summary>
        public bool m_close = true;
        /// <summary>
        /// IsScaleData value of the last transmission built by SendAllScaleDataTask or
        /// BackUpScaleDataTask, or 0 when that value was null; DoBackUpScaleData hands it to the
        /// progress control.
        /// </summary>
        public int m_TisScaleData;
        public System.Windows.Forms.Form formTemp;

        /// <summary>
        /// Recovers one data type from a single scale the user picks. The picker opens in
        /// single-select mode with nothing preselected, without department view and with a null
        /// scale-type list.
        /// </summary>
        public void DoRecover(string type, bool isClear, int? folderNo, string context)
        {
            List<Scale> lst = ShowSelectScale(true, null, false, null);
            // A cancelled picker, a failed IsCanSend check, or any count other than one all end
            // here with m_close false and no task saved.
            if (lst == null || lst.Count != 1)
            {
                m_close = false;
                return;
            }

            m_scaleList = lst;

            // The progress dialog opens only if the task was saved; null means CreateTask reported
            // an error.
            TaskTransmission task = SaveRecoverTask(lst, type, folderNo, isClear, context);
            if (task == null) return;
            // The shared progress control on MyModule.Instance is replaced, so after this line
            // ctlSendProgress1 refers to this transfer.
            MyModule.Instance.ctlSendProgress1 = new ctlSendProgress();
            MyModule.Instance.ctlSendProgress1.Initialize(lst, task);
            var frm = CommonMethods.CreateForm(MyModule.Instance.ctlSendProgress1, LanguageTranslate.GetText("ui_common_retrieve"));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(820, 450);
            // ShowDialog blocks until the user closes the progress form. A WinForms form shown
            // modally is hidden rather than disposed when closed, hence the explicit Dispose
            // afterwards.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Sends the full set of whole-scale data types to all scales in lstScales through one
        /// transmission; no picker is shown, so the caller supplies the scales.
        /// </summary>
        public void DoSendAllScaleData(List<Scale> lstScales, bool isClear, int? folderNo, string context)
        {
            // A null or empty list clears m_close and does nothing else.
            if (lstScales == null || lstScales.Count < 1)
            {
                m_close = false;
                return;
            }
            m_scaleList = lstScales;
            TaskTransmission task = this.SendAllScaleDataTask(lstScales, isClear, folderNo, context);
            if (task == null) return;
            MyModule.Instance.ctlSendProgress1 = new ctlSendProgress();
            MyModule.Instance.ctlSendProgress1.Initialize(lstScales, task);
            // Unlike DoBackUpScaleData, error text is hidden here and m_isScaleData is not passed
            // on to the progress control.
            MyModule.Instance.ctlSendProgress1.m_isShowErrorText = false;
            var frm = CommonMethods.CreateForm(MyModule.Instance.ctlSendProgress1, LanguageTranslate.GetText("ui_common_send_all"));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(820, 450);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Builds and saves a TransType 1 transmission whose ContentInfo is the send variant of the
        /// whole-scale content list, with null folders filled from folderNo. lstScales must hold at
        /// least one scale, because the id string is trimmed with sb.Length - 1.
        /// </summary>
        public TaskTransmission SendAllScaleDataTask(List<Scale> lstScales, bool isClear, int? folderNo, string context)
        {
            // These header fields are the same in every builder in this class; only TaskName and
            // the sub-task list attached later differ.
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = LanguageTranslate.GetText("ui_common_send_all");
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            // One DateTime.Now reading feeds both timestamps, so the creation and modification
            // times match exactly.
            DateTime now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            // true picks the send variant of the list, which leaves out SMTP_Settings.
            var contentInfoList = GetBackupScaleDataContentInfoList(true);
            // The data types without a folder of their own are sent from the chosen folder.
            contentInfoList.ForEach(c => c.FolderNo = c.FolderNo ?? folderNo);
            var taskTransmission = new TaskTransmission
            {
                ContentInfo = Newtonsoft.Json.JsonConvert.SerializeObject(contentInfoList),
                TransType = 1,
                IsClear = isClear ? (short)1 : (short)0,
                DataSelectType = (short)0,
                ContentData = context,
                IsByDept = 0,
                IsByCategory = 0,
                Task = tempTask,
                IsScaleData = (int)IsScaleDataEnum.ScaleData
            };
            // An empty context marks a global restore; a null context is not equal to "" and keeps
            // ScaleData.
            if (context == "")
                taskTransmission.IsScaleData = (int)IsScaleDataEnum.ScaleDataGlobalRestore;
            // IsScaleData is nullable, hence the ?? 0. It is stored before the save, so it
            // reflects this transmission even when CreateTask then fails.
            m_TisScaleData = taskTransmission.IsScaleData ?? 0;
            taskTransmission.ScaleSelectType = (int)(ScaleSelTypeEnum.SelSpecificScale);
            // Scale ids are joined with commas and the last comma is cut off, e.g. ids 4 and 9
            // give "4,9". With no scales, sb is empty and Substring(0, -1) throws.
            StringBuilder sb = new StringBuilder();
            foreach (var scale in lstScales)
            {
                sb.Append(scale.Id + ",");
            }
            taskTransmission.Scales = sb.ToString().Substring(0, sb.Length - 1);
            string errorMessage = "";
            // The transmission is attached before CreateTask is called, so CreateTask receives the
            // header and its single transmission together.
            tempTask.TaskTransmissions = new List<TaskTransmission> { taskTransmission };
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            // Any non-empty error text counts as failure whatever taskId holds, and the method
            // returns null without notifying.
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            // The new id is stored before TranferToTaskBean, so the task passed to it already
            // carries the id.
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            // The ADD notification lists only this task. The method returns the transmission
            // rather than the header, though its Task property links back to the header.
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return taskTransmission;
        }

        /// <summary>
        /// Retrieves (TransType 2) the whole-scale data set from the given scales and shows
        /// progress. Returns the saved transmission, or null when the list is empty or the save
        /// fails.
        /// </summary>
        public TaskTransmission DoBackUpScaleData(List<Scale> lstScales, string type, bool isClear, int? folderNo, string context)
        {
            if (lstScales == null || lstScales.Count < 1)
            {
                m_close = false;
                return null;
            }

            m_scaleList = lstScales;

            TaskTransmission task = this.BackUpScaleDataTask(lstScales, type, isClear, folderNo, context);
            if (task == null) return task;
            MyModule.Instance.ctlSendProgress1 = new ctlSendProgress();
            MyModule.Instance.ctlSendProgress1.Initialize(lstScales, task);
            MyModule.Instance.ctlSendProgress1.m_isShowErrorText = true;
            // m_TisScaleData was just set by BackUpScaleDataTask above, telling the control
            // whether ScaleDataBackup or ScaleDataGlobalBackup was chosen. Placed before that
            // call, this line would pass the previous call's value.
            MyModule.Instance.ctlSendProgress1.m_isScaleData = this.m_TisScaleData;

            var frm = CommonMethods.CreateForm(MyModule.Instance.ctlSendProgress1, LanguageTranslate.GetText("ui_common_retrieve"));
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(820, 450);
            frm.ShowDialog();
            frm.Dispose();
            return task;
        }
        /// <summary>
        /// Same as SendAllScaleDataTask except that it uses the retrieve variant of the content
        /// list, TransType 2 and the backup IsScaleData values; lstScales must again hold at least
        /// one scale.
        /// </summary>
        public TaskTransmission BackUpScaleDataTask(List<Scale> lstScales, string type, bool isClear, int? folderNo, string context)
        {
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = LanguageTranslate.GetText("ui_common_retrieve");
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            DateTime now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            // false picks the retrieve variant, which adds the SMTP_Settings entry.
            var contentInfoList = GetBackupScaleDataContentInfoList(false);
            // The data types without a folder of their own are retrieved into the chosen folder.
            contentInfoList.ForEach(c => c.FolderNo = c.FolderNo ?? folderNo);
            var taskTransmission = new TaskTransmission
            {
                ContentInfo = Newtonsoft.Json.JsonConvert.SerializeObject(contentInfoList),
                TransType = 2,
                IsClear = isClear ? (short)1 : (short)0,
                DataSelectType = (short)0,
                ContentData = context,
                IsByDept = 0,
                IsByCategory = 0,
                Task = tempTask,
                IsScaleData = (int)IsScaleDataEnum.ScaleDataBackup
            };
            // An empty context selects ScaleDataGlobalBackup; any other context, null included,
            // keeps ScaleDataBackup.
            if (context == "")
                taskTransmission.IsScaleData = (int)IsScaleDataEnum.ScaleDataGlobalBackup;
            m_TisScaleData = taskTransmission.IsScaleData ?? 0;
            taskTransmission.ScaleSelectType = (int)(ScaleSelTypeEnum.SelSpecificScale);
            StringBuilder sb = new StringBuilder();
            foreach (var scale in lstScales)
            {
                sb.Append(scale.Id + ",");
            }
            taskTransmission.Scales = sb.ToString().Substring(0, sb.Length - 1);

            string errorMessage = "";
            tempTask.TaskTransmissions = new List<TaskTransmission> { taskTransmission };
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return taskTransmission;
        }
        /// <summary>
        /// Returns the fixed list of data types that make up a whole-scale transfer: 24 entries
        /// when isSend is true and 25 when it is false, the extra one being SMTP_Settings.
        /// </summary>
        public List<ContentInfoDto> GetBackupScaleDataContentInfoList(bool isSend)
        {
            var contentInfoList = new List<ContentInfoDto>();
            // Every entry shares this empty ExtraInfo except the RUT entry, which carries "1".
            var extraInfo = "";

            // ImportSetting and ExportSetting are the only entries with FolderNo 0. All others
            // start null, which the callers' ForEach replaces with their folderNo, so these two
            // keep folder 0 whatever folder is chosen.
            var importSet = new ContentInfoDto()
            {
                DataType = DataTypeEnum.ImportSetting.ToString(),
                FolderNo = 0,
                ExtraInfo = extraInfo,
                Index = 0
            };

            var exportSet = new ContentInfoDto()
            {
                DataType = DataTypeEnum.ExportSetting.ToString(),
                FolderNo = 0,
                ExtraInfo = extraInfo,
                Index = 1
            };

            // Index values are fixed per data type and run 0 to 24 with no repeats, but they do
            // not follow the order in which entries are added to the list below.
            var webSet = new ContentInfoDto()
            {
                DataType = DataTypeEnum.WEB_SERVICE.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 2
            };

            var printStyle = new ContentInfoDto()
            {
                DataType = DataTypeEnum.PrintStyle.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 3
            };

            var pluRut = new ContentInfoDto()
            {
                DataType = DataTypeEnum.RUT.ToString(),

                FolderNo = null,
                ExtraInfo = "1",
                Index = 4
            };

            var scales = new ContentInfoDto()
            {
                DataType = DataTypeEnum.SCALE.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 5
            };

            var labelFormats = new ContentInfoDto()
            {
                DataType = DataTypeEnum.GENERAL_LABEL_FORMAT.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 6
            };

            var recipes = new ContentInfoDto()
            {
                DataType = DataTypeEnum.Recipe.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 7
            };

            var tares = new ContentInfoDto()
            {
                DataType = DataTypeEnum.TARE.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 8
            };

            var licenses = new ContentInfoDto()
            {
                DataType = DataTypeEnum.License.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 9
            };

            var fonts = new ContentInfoDto()
            {
                DataType = DataTypeEnum.Font.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 10
            };

            var pluFlags = new ContentInfoDto()
            {
                DataType = DataTypeEnum.NUTRITION_INFORMATION.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 11
            };
            var ifFile = new ContentInfoDto()
            {
                DataType = DataTypeEnum.IfFile.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 12
            };
            var groups = new ContentInfoDto()
            {
                DataType = DataTypeEnum.ITEM_GROUP.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 13
            };

            var reports = new ContentInfoDto()
            {
                DataType = DataTypeEnum.REPORT.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 14
            };

            var users = new ContentInfoDto()
            {
                DataType = DataTypeEnum.User.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 15
            };

            var store = new ContentInfoDto()
            {
                DataType = DataTypeEnum.STORE.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 16
            };

            // This entry has Index 20 although it is declared between 16 and 17; the Index value,
            // not the declaration order, is what gets serialized.
            var POS_RUT = new ContentInfoDto()
            {
                DataType = DataTypeEnum.POS_S_LOCATION.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 20
            };

            var adminteam = new ContentInfoDto()
            {
                DataType = DataTypeEnum.AdminTeam.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 17
            };

            var adminrole = new ContentInfoDto()
            {
                DataType = DataTypeEnum.AdminRole.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 18
            };

            var licenseData = new ContentInfoDto()
            {
                DataType = DataTypeEnum.LicenseData.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 19
            };

            var SMTP = new ContentInfoDto()
            {
                DataType = DataTypeEnum.SMTP_Settings.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 21
            };

            var DDT_RUT = new ContentInfoDto()
            {
                DataType = DataTypeEnum.DDT_RUT.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 22
            };
            var scaleData = new ContentInfoDto()
            {
                DataType = DataTypeEnum.SCALE_DATA.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 23
            };
            var EFT_RUT = new ContentInfoDto()
            {
                DataType = DataTypeEnum.EFT_RUT.ToString(),

                FolderNo = null,
                ExtraInfo = extraInfo,
                Index = 24
            };

            // The add order sets the order of entries in the serialized ContentInfo, starting with
            // SCALE and then the two settings entries.
            contentInfoList.Add(scales);
            contentInfoList.Add(importSet);
            contentInfoList.Add(exportSet);
            contentInfoList.Add(store);
            contentInfoList.Add(users);
            contentInfoList.Add(reports);
            contentInfoList.Add(groups);
            contentInfoList.Add(ifFile);
            contentInfoList.Add(pluFlags);
            contentInfoList.Add(fonts);
            contentInfoList.Add(licenses);
            contentInfoList.Add(tares);
            contentInfoList.Add(recipes);
            contentInfoList.Add(labelFormats);
            contentInfoList.Add(printStyle);
            contentInfoList.Add(webSet);
            contentInfoList.Add(adminteam);
            contentInfoList.Add(adminrole);
            contentInfoList.Add(pluRut);
            contentInfoList.Add(licenseData);
            contentInfoList.Add(scaleData);
            contentInfoList.Add(POS_RUT);
            // SMTP_Settings is included only when retrieving, placed between POS_S_LOCATION and
            // DDT_RUT.
            if (isSend == false)
            {
                contentInfoList.Add(SMTP);
            }
            contentInfoList.Add(DDT_RUT);
            contentInfoList.Add(EFT_RUT);

            return contentInfoList;
        }

        /// <summary>
        /// Recovers one data type from exactly one given scale. Returns the saved transmission, or
        /// null when the list does not hold exactly one scale or the save fails.
        /// </summary>
        public TaskTransmission DoRecover(List<Scale> lstScales, string type, bool isClear, int? folderNo, string context)
        {
            if (lstScales == null || lstScales.Count != 1)
            {
                m_close = false;
                return null;
            }

            m_scaleList = lstScales;

            TaskTransmission task = SaveRecoverTask(lstScales, type, folderNo, isClear, context);
            if (task == null) return task;
            // For SMTP_Settings the task is still saved and scheduled, but no progress dialog is
            // shown.
            if (type != DataTypeEnum.SMTP_Settings.ToString())
            {
                MyModule.Instance.ctlSendProgress1 = new ctlSendProgress();
                MyModule.Instance.ctlSendProgress1.Initialize(lstScales, task);
                var frm = CommonMethods.CreateForm(MyModule.Instance.ctlSendProgress1, LanguageTranslate.GetText("ui_common_retrieve"));
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.Size = new System.Drawing.Size(820, 450);
                frm.ShowDialog();
                frm.Dispose();
            }
            return task;
        }

        /// <summary>
        /// Builds and saves a single-entry retrieve (TransType 2) transmission with IsScaleData
        /// NoScaleData. lstScales must hold at least one scale because of the comma trimming below.
        /// </summary>
        public TaskTransmission SaveRecoverTask(List<Scale> lstScales, string contentType, int? folderNo, bool isClear, string contextText)
        {
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = LanguageTranslate.GetText("ui_common_retrieve");
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            DateTime now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            // Only RUT and LIBRARY_ITEM carry contextText in ExtraInfo; every type also gets it in
            // ContentData below.
            string extraInfo = "";
            if (contentType == DataTypeEnum.RUT.ToString() || contentType == DataTypeEnum.LIBRARY_ITEM.ToString())
            {
                extraInfo = contextText;
            }
            var contentInfoList = new List<ContentInfoDto>();
            // Unlike the whole-scale lists, folderNo is used exactly as given, null included.
            var contentInfo = new ContentInfoDto()
            {
                DataType = contentType,
                FolderNo = folderNo,
                ExtraInfo = extraInfo,
                Index = 0
            };
            contentInfoList.Add(contentInfo);

            var taskTransmission = new TaskTransmission
            {
                ContentInfo = JsonConvert.SerializeObject(contentInfoList),
                TransType = 2,
                IsClear = isClear ? (short)1 : (short)0,
                DataSelectType = (short)0,
                ContentData = contextText,
                IsByDept = 0,
                IsByCategory = 0,
                Task = tempTask,
                IsScaleData = (int)IsScaleDataEnum.NoScaleData
            };
            taskTransmission.ScaleSelectType = (int)(ScaleSelTypeEnum.SelSpecificScale);

            StringBuilder sb = new StringBuilder();
            foreach (var scale in lstScales)
            {
                sb.Append(scale.Id + ",");
            }

            taskTransmission.Scales = sb.ToString().Substring(0, sb.Length - 1);

            string errorMessage = "";
            tempTask.TaskTransmissions = new List<TaskTransmission> { taskTransmission };
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return taskTransmission;
        }

        /// <summary>
        /// Refuses only when CommonMethods.SasIsOk is false while CommonMethods.IsSingleStoreMode
        /// is true, and tells the user with a message box first; every other combination returns
        /// true.
        /// </summary>
        public bool IsCanSend()
        {
            if (!CommonMethods.SasIsOk && CommonMethods.IsSingleStoreMode)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    CommonText.GetCommonText(TextType.InfoMessageSasIsOffLineDuringSendData),
                    CommonText.GetCommonText(TextType.Error),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Convenience overload that passes an empty subName.
        /// </summary>
        public List<Scale> ShowSelectScale(bool isSingleSelet, List<string> lstSelectedIds, bool isDept, List<ScaleType> scaleType)
        {
            return ShowSelectScale(isSingleSelet, lstSelectedIds, isDept, scaleType, "");
        }

        /// <summary>
        /// Shows a modal scale picker and returns the chosen scales. Returns null when IsCanSend
        /// fails or the dialog ends with anything but OK.
        /// </summary>
        public List<Scale> ShowSelectScale(bool isSingleSelet, List<string> lstSelectedIds, bool isDept, List<ScaleType> scaleType, String subName)
        {
            if (!IsCanSend()) return null;
            var isEnableGroup = true;
            var licFeatureList = MyModule.Instance.LoadAllLicFeatures();

            // Department grouping is switched off only if a feature with Id "Department" has both
            // IsEnabledNew and IsEnabledLegacy at 0; a null or empty feature list leaves it on.
            if (licFeatureList != null && licFeatureList.Count > 0)
            {
                foreach (var licFeature in licFeatureList)
                {
                    if (licFeature.Id == "Department" && licFeature.IsEnabledNew == 0 && licFeature.IsEnabledLegacy == 0)
                    {
                        isEnableGroup = false;
                    }
                }
            }
            // The grouped ctlScaleList is used only when the caller asks for department view and
            // grouping is allowed; otherwise the flat ctlScaleSelect is shown.
            if (isDept && isEnableGroup != false)
            {
                var deviceGroup = new ctlScaleList();
                deviceGroup.Init(scaleType, false, subName);
                deviceGroup.SetSelected(lstSelectedIds);
                if (isSingleSelet)
                    deviceGroup.SetSingleSelect();

                var frm = CommonMethods.CreateForm(deviceGroup, CommonText.GetCommonText(TextType.ScaleSelect));
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.Size = new System.Drawing.Size(700, 400);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return deviceGroup.GetValue();
                }
                return null;
            }
            else
            {
                // Both branches set up their control in the same order: load by scale type and
                // subName, preselect lstSelectedIds, then restrict to one choice if asked.
                var ctl = new ctlScaleSelect(false);
                ctl.loadByScaleType(scaleType, subName);
                ctl.SetSelected(lstSelectedIds);
                if (isSingleSelet)
                    ctl.SetSingleSelect();
                var frm = CommonMethods.CreateForm(ctl, CommonText.GetCommonText(TextType.ScaleSelect));
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.Size = new System.Drawing.Size(700, 400);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    return ctl.GetSelectedScales();
                }
                return null;
            }
        }

        /// <summary>
        /// Sends several data types in one go
        /// </summary>
        /// <param name="lstScales"></param>
        /// <param name="taskName"></param>
        /// <param name="transType">1: Send  2: Retrieve  3: Request latest</param>
        public void OneKeySend(List<Scale> lstScales, string taskName, int transType, bool isClear, string frmCaption, List<KeyValuePair<string, string>> dic)
        {
            // Nothing happens without at least one entry. Only the first pair, dic[0], shapes the
            // saved task, while the whole list goes to the progress control through SendMore.
            if (dic == null || dic.Count <= 0)
                return;
            // Disabled scales are dropped first. If none remain, no task is saved and the dialog
            // opens with the unsaved TaskTransmission created below, which has TransType 1.
            if (lstScales != null && lstScales.Count > 0)
                lstScales = lstScales.Where(p => p.IsEnabled == 1).ToList();
            var task = new TaskTransmission { TransType = 1 };
            if (lstScales != null && lstScales.Count > 0)
            {
                // isText is passed on as the dataSelectType: 1 only when the first entry is RUT
                // with a non-empty value, e.g. (RUT, "12") gives 1 and (RUT, "") gives 0.
                short isText = 0;
                if (!string.IsNullOrEmpty(dic[0].Value) && dic[0].Key == DataTypeEnum.RUT.ToString())
                {
                    isText = 1;
                }
                int? hasFolderNo = null;
                string contentData = "";
                // For a type with folders, the value is a folder number: "3" gives folder 3, and
                // text that does not parse gives folder 0. For other types, the value becomes the
                // content data and the folder stays null.
                if (ImportHelper.IsHaveFolder(dic[0].Key))
                {
                    int folderNo = 0;
                    int.TryParse(dic[0].Value, out folderNo);
                    hasFolderNo = folderNo;
                }
                else
                    contentData = dic[0].Value;

                // The caller's transType reaches SaveTask only here; the default object created
                // above is used only when no enabled scales remain.
                task = this.SaveTask(lstScales, dic[0].Key, contentData, isText, taskName, transType, isClear, hasFolderNo);
                if (task == null)
                {

                    return;
                }
            }
            MyModule.Instance.ctlSendProgress1 = new ctlSendProgress();
            // SendMore receives the full entry list and isClear before Initialize is called with
            // the scales and the transmission.
            MyModule.Instance.ctlSendProgress1.SendMore(dic, isClear);
            MyModule.Instance.ctlSendProgress1.Initialize(lstScales, task);
            var frm = CommonMethods.CreateForm(MyModule.Instance.ctlSendProgress1, frmCaption);
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(820, 450);
            frm.ShowDialog();
            frm.Dispose();

        }
        /// <summary>
        /// Do Send
        /// </summary>
        /// <param name="lstScales"></param>
        /// <param name="taskName"></param>
        /// <param name="transType">1: Send  2: Retrieve  3: Request latest</param>
        public TaskTransmission DoSend(List<Scale> lstScales, string contentType, string contextData, short dataSelectType, string taskName, short transType, bool isClear, string frmCaption, int? folderNo = null)
        {
            // Same flow as OneKeySend for a single data type. When no enabled scales remain,
            // nothing is saved and the dialog still opens with the default TransType 1 object,
            // which is also what is returned.
            if (lstScales != null && lstScales.Count > 0)
                lstScales = lstScales.Where(p => p.IsEnabled == 1).ToList();
            var task = new TaskTransmission { TransType = 1 };
            if (lstScales != null && lstScales.Count > 0)
            {
                task = this.SaveTask(lstScales, contentType, contextData, dataSelectType, taskName, transType, isClear, folderNo);
                if (task == null)
                {

                    // null here means SaveTask reported an error, so no dialog is shown.
                    return task;
                }
            }
            MyModule.Instance.ctlSendProgress1 = new ctlSendProgress();
            // lstScales is still null here when the caller passed null.
            MyModule.Instance.ctlSendProgress1.Initialize(lstScales, task);
            var frm = CommonMethods.CreateForm(MyModule.Instance.ctlSendProgress1, frmCaption);
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.Size = new System.Drawing.Size(820, 450);
            frm.ShowDialog();
            frm.Dispose();
            return task;
        }

        /// <summary>
        /// Builds and saves one transmission for a single data type, working out ExtraInfo,
        /// ContentData, IsByDept, IsClear and FolderNo from contentType and transType. Returns null
        /// when CreateTask reports an error.
        /// </summary>
        public TaskTransmission SaveTask(List<Scale> lstScales, string contentType, string contextData, int dataSelectType, string taskName, int transType, bool isClear, int? folderNo)
        {
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = taskName;
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            DateTime now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            short isByDept = 0;
            // With department grouping on, only ImportSetting, ExportSetting, LicenseData and
            // EFT_RUT are sent by department.
            if (CommonMethods.IsGroupByDept)
            {
                isByDept = contentType == DataTypeEnum.ImportSetting.ToString() ||
                           contentType == DataTypeEnum.ExportSetting.ToString() ||
                           contentType == DataTypeEnum.LicenseData.ToString() ||
                            contentType == DataTypeEnum.EFT_RUT.ToString()
                    ? (short)1
                    : (short)0;
            }

            string extraInfo = "";
            // Retrieving never goes by department, and for RUT the context becomes the ExtraInfo.
            if (transType == 2)
            {
                isByDept = 0;
                if (contentType == DataTypeEnum.RUT.ToString())
                {
                    extraInfo = contextData;
                }

            }

            var contentInfoList = new List<ContentInfoDto>();
            // The checks below run in order and each tests different types, so a type matches at
            // most one of them. For the types listed here, ExtraInfo is the raw context.
            if (contentType == DataTypeEnum.ME_BenchMark.ToString()
                || contentType == DataTypeEnum.ME_Location_EquipId.ToString()
                || contentType == DataTypeEnum.EFT.ToString()
                || contentType == DataTypeEnum.LIBRARY_ITEM.ToString()
                || contentType == DataTypeEnum.WORKING.ToString()
                || contentType == DataTypeEnum.SCALE_DATA.ToString()
                || contentType == DataTypeEnum.ImportedConfig.ToString()

                )
            {
                extraInfo = contextData;
            }

            // PLU image files get their context tagged through AddPluImagesFlag.
            if (contentType == DataTypeEnum.PLU_IMAGE_FILE.ToString())
            {
                extraInfo = this.AddPluImagesFlag(contextData);
            }

            // SlaThresholdSetting carries its context as ExtraInfo only when transType is 3.
            if (contentType == DataTypeEnum.SlaThresholdSetting.ToString() && transType == 3)
            {
                extraInfo = contextData;
            }
            // A TareTable transfer always clears, whatever the caller passed.
            if (contentType == DataTypeEnum.TareTable.ToString())
            {
                isClear = true;
            }
            // For LABEL_FILE with a non-zero select type, the comma list is split in two. Entries
            // containing "playlistid" lose their first ten characters, the length of that word,
            // and go to ExtraInfo; the rest stay in ContentData. E.g. "playlistid7,L1" gives
            // ExtraInfo "7," and ContentData "L1,", each keeping a trailing comma.
            if (contentType == DataTypeEnum.LABEL_FILE.ToString()
                && dataSelectType != 0)
            {

                StringBuilder label_new = new StringBuilder();
                StringBuilder Library_item = new StringBuilder();
                var labelList = contextData.Split(',').ToList();

                // Split always returns at least one element, so this branch is always taken; an
                // empty context yields ContentData "," and ExtraInfo "".
                if (labelList.Count > 0)
                {
                    foreach (var label in labelList)
                    {
                        if (label.Contains("playlistid"))
                        {
                            string labelNew = label.Remove(0, 10);
                            label_new.Append(labelNew + ",");
                        }
                        else
                        {
                            Library_item.Append(label + ",");
                        }
                    }
                    contextData = Library_item.ToString();
                    extraInfo = label_new.ToString();
                }
            }
            // TransForwordSetting takes its ExtraInfo from the Remote INI section and
            // REMOTE_DATA_CONFIG from the Transaction section, with contextData used as the server
            // IP in both.
            if (contentType == DataTypeEnum.TransForwordSetting.ToString())
            {
                extraInfo = GetConfig(false, contextData);
            }
            if (contentType == DataTypeEnum.REMOTE_DATA_CONFIG.ToString())
            {
                extraInfo = GetConfig(true, contextData);
            }
            // RUT never carries a folder number; every other type uses folderNo as given.
            var contentInfo = new ContentInfoDto()
            {
                DataType = contentType,
                FolderNo = contentType == DataTypeEnum.RUT.ToString() ? null : folderNo,
                ExtraInfo = extraInfo,
                Index = 0
            };
            contentInfoList.Add(contentInfo);
            var task = new TaskTransmission
            {
                ContentInfo = JsonConvert.SerializeObject(contentInfoList),
                TransType = transType,
                IsClear = isClear ? (short)1 : (short)0,
                DataSelectType = dataSelectType,
                ContentData = contextData,
                IsByDept = isByDept,
                IsByCategory = 0,
                Task = tempTask,
            };

            // With no scales, the selection is left unspecified and Scales is not set. Unlike the
            // whole-scale builders, this method therefore accepts a null or empty list.
            if (lstScales == null || lstScales.Count <= 0)
            {
                task.ScaleSelectType = (int)(ScaleSelTypeEnum.UnSpecified);
            }
            else
            {
                task.ScaleSelectType = (int)(ScaleSelTypeEnum.SelSpecificScale);

                StringBuilder sb = new StringBuilder();
                foreach (var scale in lstScales)
                {
                    sb.Append(scale.Id + ",");
                }

                task.Scales = sb.ToString().Substring(0, sb.Length - 1);
            }

            string errorMessage = "";
            tempTask.TaskTransmissions = new List<TaskTransmission> { task };
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return task;
        }

        /// <summary>
        /// Prefixes the content with the ImportSetting enum name and a colon, e.g. "img1" becomes
        /// "ImportSetting:img1".
        /// </summary>
        private string AddPluImagesFlag(string content)
        {
            var extraInfo = string.Empty;

            extraInfo = DataTypeEnum.ImportSetting.ToString() + ":" + content;
            return extraInfo;

        }

        /// <summary>
        /// Builds a single-quoted key/value string for ExtraInfo from INI settings, with ip as
        /// ServerIP. isTrans selects the Transaction section with five keys; otherwise the Remote
        /// section with four keys is used.
        /// </summary>
        private string GetConfig(bool isTrans, string ip)
        {

            var extraInfo = string.Empty;
            // These defaults remain when the matching INI value is empty.
            var Forwarding = @"Immediate";
            var ServiceType = @"Forward To IP";
            var OverflowAction = @"Delete Oldest";
            var DataSourceForRecal = @"Remote and Local";
            var RecallServiceType = @"Retrieve from IP";
            var Quotes = @"'";
            if (isTrans)
            {
                // DN is copied exactly as read, even when empty; the three other values are stored
                // as enum numbers.
                string forward = IniOperator.GetPrivateProfileString1("Transaction", "Forward");
                string serviceType = IniOperator.GetPrivateProfileString1("Transaction", "ServiceType");
                string overflowAction = IniOperator.GetPrivateProfileString1("Transaction", "OverFlowAction");
                string dn = IniOperator.GetPrivateProfileString1("Transaction", "DN");
                if (!string.IsNullOrEmpty(forward))
                {
                    // The stored number becomes the enum member name with underscores shown as
                    // spaces, e.g. a member A_B gives "A B". The value must parse as an int and
                    // name a defined member, or int.Parse or the Replace call on a null name
                    // throws.
                    Forwarding = Enum.GetName(typeof(TlogForwardEnum), int.Parse(forward)).Replace("_", " ");
                }
                if (!string.IsNullOrEmpty(serviceType))
                {
                    ServiceType = Enum.GetName(typeof(TlogServiceTypeEnum), int.Parse(serviceType)).Replace("_", " ");
                }
                if (!string.IsNullOrEmpty(overflowAction))
                {
                    OverflowAction = Enum.GetName(typeof(TlogOverFlowActionEnum), int.Parse(overflowAction)).Replace("_", " ");
                }
                // Quotes are single, so the result reads like
                // {'ServerIP':'<ip>','ServerDN':'<dn>','Forwarding':...,'ServiceType':...,'OverflowAction':...}.
                extraInfo = "{" + Quotes + "ServerIP" + Quotes + ":" + Quotes + ip + Quotes + "," +
                                Quotes + "ServerDN" + Quotes + ":" + Quotes + dn + Quotes + "," +
                                Quotes + "Forwarding" + Quotes + ":" + Quotes + Forwarding + Quotes + "," +
                                Quotes + "ServiceType" + Quotes + ":" + Quotes + ServiceType + Quotes + "," +
                                Quotes + "OverflowAction" + Quotes + ":" + Quotes + OverflowAction + Quotes + "}";
            }
            else {

                // In the Remote section, the Forward key holds the recall data source and
                // ServiceType holds the recall service type; both are converted by the same
                // name-and-underscore rule.
                string data_source = IniOperator.GetPrivateProfileString1("Remote", "Forward");
                string recall_service_type = IniOperator.GetPrivateProfileString1("Remote", "ServiceType");
                string dn_remote = IniOperator.GetPrivateProfileString1("Remote", "DN");
                if (!string.IsNullOrEmpty(data_source))
                {
                    DataSourceForRecal = Enum.GetName(typeof(TlogRecallEnum), int.Parse(data_source)).Replace("_", " ");
                }
                if (!string.IsNullOrEmpty(recall_service_type))
                {
                    RecallServiceType = Enum.GetName(typeof(DataServiceTypeEnum), int.Parse(recall_service_type)).Replace("_", " ");
                }
                // Produces ServerIP, ServerDN, DataSourceForRecal and ServiceType, the last filled
                // from RecallServiceType.
                extraInfo = "{" + Quotes + "ServerIP" + Quotes + ":" + Quotes + ip + Quotes + "," +
                Quotes + "ServerDN" + Quotes + ":" + Quotes + dn_remote + Quotes + "," +
                Quotes + "DataSourceForRecal" + Quotes + ":" + Quotes + DataSourceForRecal + Quotes + "," +
                Quotes + "ServiceType" + Quotes + ":" + Quotes + RecallServiceType + Quotes + "}";
            }
            return extraInfo;
        }
        /// <summary>
        /// Variant of SaveTask used to repeat a transfer. The same department, retrieve,
        /// context-type, TareTable and GetConfig rules apply, but PLU_IMAGE_FILE, LABEL_FILE and
        /// SlaThresholdSetting get no special handling. IsScaleData is set to NoScaleData, and a
        /// non-null contextInfoN replaces the computed ExtraInfo.
        /// </summary>
        public TaskTransmission SaveTaskRetry(List<Scale> lstScales, string contentType, string contextData, int dataSelectType, string taskName, int transType, bool isClear, int? folderNo, string contextInfoN)
        {

            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = taskName;
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            DateTime now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            short isByDept = 0;
            if (CommonMethods.IsGroupByDept)
            {
                isByDept = contentType == DataTypeEnum.ImportSetting.ToString() ||
                           contentType == DataTypeEnum.ExportSetting.ToString() ||
                           contentType == DataTypeEnum.LicenseData.ToString() ||
                            contentType == DataTypeEnum.EFT_RUT.ToString()
                    ? (short)1
                    : (short)0;
            }
            string extraInfo = "";
            if (transType == 2)
            {
                isByDept = 0;
                if (contentType == DataTypeEnum.RUT.ToString())
                {
                    extraInfo = contextData;
                }

            }


            if (contentType == DataTypeEnum.ME_BenchMark.ToString()
                || contentType == DataTypeEnum.ME_Location_EquipId.ToString()
                || contentType == DataTypeEnum.EFT.ToString()
                || contentType == DataTypeEnum.LIBRARY_ITEM.ToString()
                || contentType == DataTypeEnum.WORKING.ToString()
                || contentType == DataTypeEnum.SCALE_DATA.ToString()
                || contentType == DataTypeEnum.ImportedConfig.ToString()

                )
            {
                extraInfo = contextData;
            }
            if (contentType == DataTypeEnum.TareTable.ToString())
            {
                isClear = true;
            }
            if (contentType == DataTypeEnum.TransForwordSetting.ToString())
            {
                extraInfo = GetConfig(false, contextData);
            }
            if (contentType == DataTypeEnum.REMOTE_DATA_CONFIG.ToString())
            {
                extraInfo = GetConfig(true, contextData);
            }
            var contentInfoList = new List<ContentInfoDto>();
            // When contextInfoN is non-null, the computed extraInfo is discarded, including any
            // GetConfig result read above; an empty contextInfoN still replaces it.
            var contentInfo = new ContentInfoDto()
            {
                DataType = contentType,
                FolderNo = contentType == DataTypeEnum.RUT.ToString() ? null : folderNo,
                ExtraInfo = contextInfoN == null ? extraInfo : contextInfoN,
                Index = 0
            };
            contentInfoList.Add(contentInfo);

            var task = new TaskTransmission
            {
                ContentInfo = JsonConvert.SerializeObject(contentInfoList),
                TransType = transType,
                IsClear = isClear ? (short)1 : (short)0,
                DataSelectType = dataSelectType,
                ContentData = contextData,
                IsByDept = isByDept,
                IsByCategory = 0,
                Task = tempTask,
                IsScaleData = (int)IsScaleDataEnum.NoScaleData
            };

            // As in SaveTask, an empty or null scale list leaves Scales unset and the selection
            // unspecified.
            if (lstScales == null || lstScales.Count <= 0)
            {
                task.ScaleSelectType = (int)(ScaleSelTypeEnum.UnSpecified);
            }
            else
            {
                task.ScaleSelectType = (int)(ScaleSelTypeEnum.SelSpecificScale);

                StringBuilder sb = new StringBuilder();
                foreach (var scale in lstScales)
                {
                    sb.Append(scale.Id + ",");
                }

                task.Scales = sb.ToString().Substring(0, sb.Length - 1);
            }
            string errorMessage = "";
            tempTask.TaskTransmissions = new List<TaskTransmission> { task };
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return task;
        }

        /// <summary>
        /// Saves a transmission whose ContentInfo is the caller's whole ContentInfoDto list,
        /// serialized unchanged. None of SaveTask's per-type rules are applied, and IsScaleData is
        /// NoScaleData.
        /// </summary>
        public TaskTransmission SaveListTaskRetry(List<Scale> lstScales, List<ContentInfoDto> contextData, int dataSelectType, string taskName, int transType, bool isClear, string contentData)
        {
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = taskName;
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            DateTime now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            // Stays 0, so a list retry is never sent by department.
            short isByDept = 0;

            var task = new TaskTransmission
            {
                ContentInfo = JsonConvert.SerializeObject(contextData),
                TransType = transType,
                IsClear = isClear ? (short)1 : (short)0,
                DataSelectType = dataSelectType,
                ContentData = contentData,
                IsByDept = isByDept,
                IsByCategory = 0,
                Task = tempTask,
                IsScaleData = (int)IsScaleDataEnum.NoScaleData
            };

            if (lstScales == null || lstScales.Count <= 0)
            {
                task.ScaleSelectType = (int)(ScaleSelTypeEnum.UnSpecified);
            }
            else
            {
                task.ScaleSelectType = (int)(ScaleSelTypeEnum.SelSpecificScale);

                StringBuilder sb = new StringBuilder();
                foreach (var scale in lstScales)
                {
                    sb.Append(scale.Id + ",");
                }

                task.Scales = sb.ToString().Substring(0, sb.Length - 1);
            }
            string errorMessage = "";
            tempTask.TaskTransmissions = new List<TaskTransmission> { task };
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return task;
        }

        /// <summary>
        /// Saves an import task wrapping the given TaskImport as its only sub-task, at index 0.
        /// Returns the header Task with its new id, or null when CreateTask reports an error.
        /// </summary>
        public Landavio.Store.Domain.Entity.Task SaveImportTask(TaskImport ti)
        {
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = LanguageTranslate.GetText("ui_task_import_task");
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            var now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            // The link is set both ways before CreateTask is called: ti.Task points to the header,
            // and the header's TaskImports holds ti.
            ti.Task = tempTask;
            ti.SubTaskIndex = 0;
            tempTask.TaskImports = new List<TaskImport> { ti };
            string errorMessage = "";
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return tempTask;
        }

        /// <summary>
        /// Same as SaveImportTask, but attaches the TaskExport through TaskExports and uses the
        /// export task name.
        /// </summary>
        public Landavio.Store.Domain.Entity.Task SaveExportTask(TaskExport ti)
        {
            Landavio.Store.Domain.Entity.Task tempTask = new Landavio.Store.Domain.Entity.Task();
            tempTask.TaskName = LanguageTranslate.GetText("ui_task_export_task");
            tempTask.TaskType = TaskTypeEnum.Transmission.ToString();
            tempTask.IsSystem = 0;
            tempTask.IsScheduled = 0;
            tempTask.IsDistributed = 0;
            tempTask.TaskSource = (int)TaskSourceEnum.MannualImmediate;
            tempTask.TriggerType = (int)TaskTriggerTypes.Job;
            tempTask.ExecMode = (int)TaskExecutationMode.Manual;
            tempTask.DeleteFlag = 0;
            tempTask.IsEnabled = 1;
            var now = DateTime.Now;
            tempTask.CDatetime = now;
            tempTask.MDatetime = now;
            tempTask.Creator = CurrentUser.Id;
            tempTask.Modifier = CurrentUser.Id;
            tempTask.CLocation = 0;
            tempTask.MLocation = 0;
            tempTask.ResumeStrategy = 1;
            ti.Task = tempTask;
            ti.SubTaskIndex = 0;
            tempTask.TaskExports = new List<TaskExport> { ti };
            string errorMessage = "";
            string taskId = MyModule.Instance.CreateTask(tempTask, out errorMessage);
            if (!string.IsNullOrEmpty(errorMessage))
                return null;
            tempTask.Id = taskId;
            var taskOperationBean = new TaskOperationBean()
            {
                Operation = TaskOperationType.ADD.ToString(),
                TaskList = new List<TaskBean> { MyModule.Instance.TranferToTaskBean(tempTask) },
            };
            MyModule.Instance.SendNotification("SCHEDULE_TRANSMISSION_TASK", taskOperationBean);
            return tempTask;
        }
    }
}
