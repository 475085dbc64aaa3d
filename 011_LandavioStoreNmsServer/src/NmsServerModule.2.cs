/*
 * Bridges the application's notification bus to the NMS broker. The module names the notifications
 * it wants, and for each one it handles it starts a new thread that passes the notification, or
 * for a few names only its body, to a matching publisher. The publishers live in private
 * properties that this class never assigns. OnRegister records the registered instance for the
 * static Instance accessor. Most handlers log and swallow publisher exceptions, and the four trade
 * and retrieve-data handlers ignore their argument and build their message from IniSetting.
 */
using System;
using System.Collections.Generic;

using log4net;

using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using System.Threading;
using Landavio.Store.Common;
using Landavio.Store.Domain.Nms;
using Landavio.Store.NmsServer.Publisher;


namespace Landavio.Store.NmsServer
{
    public class NmsServerModule : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(NmsServerModule));

        /// <summary>
        /// Set in OnRegister, once the facade has registered the module.
        /// </summary>
        private static NmsServerModule m_Module = null;
        /// <summary>
        /// Returns null until OnRegister has run. Callers that read it earlier get null, not a new
        /// module.
        /// </summary>
        public static NmsServerModule Instance
        {
            get
            {
                return m_Module;
            }
        }

        /// <summary>
        /// None of these publisher properties is assigned in this class, yet every handler calls
        /// Publish through one of them. A property left unset makes its handler throw
        /// NullReferenceException, which is logged only in handlers that have a catch.
        /// </summary>
        private ScaleListChangedPublisher ScaleListChangedPublisher { get; set; }
        private SystemConfigUpdatedPublisher SystemConfigUpdatedPublisher { get; set; }
        private TaskOperatedPublisher TaskOperatedPublisher { get; set; }
        private TaskTransmissionAbortPublisher TaskTransmissionAbortPublisher { get; set; }
        private ImportCancelledPublisher ImportCancelledPublisher { get; set; }
        private ExportCancelledPublisher ExportCancelledPublisher { get; set; }
        private ImportIgnoreParseErrorPublisher ImportIgnoreParseErrorPublisher { get; set; }
        private ScaleKeyConfigChangePublisher ScaleKeyConfigChangePublisher { get; set; }
        private ScaleKeyConfigUpdatePublisher ScaleKeyConfigUpdatePublisher { get; set; }
        private ScaleDetectPublisher ScaleDetectPublisher { get; set; }
        private DatabaseOperatePublisher DatabaseOperatePublisher { get; set; }
        private LicenseRegisterPublisher LicenseRegisterPublisher { get; set; }
        private DatabaseTestConnectionPublisher DatabaseTestConnectionPublisher { get; set; }
        private AllergySyncPublisher AllergySyncPublisher { get; set; }
        private AllergyCancelPublisher AllergyCancelPublisher { get; set; }
        private PresetKeyImportPublisher PresetKeyImportPublisher { get; set; }
        private PresetKeyExportPublisher PresetKeyExportPublisher { get; set; }
        private IPGetPublisher IPGetPublisher { get; set; }
        private CallByShellPublisher CallByShellPublisher { get; set; }
        private FtpTestConnectionPublisher FtpTestConnectionPublisher { get; set; }
        private ExportReportPublisher ExportReportPublisher { get; set; }
        private TaskDeletedPublisher TaskDeletedPublisher { get; set; }
        private MotaPathsOperatePublisher MotaPathsOperatePublisher { get; set; }

        #region IModule 成员

        public override string ModuleName
        {
            get { return "NmsServerModule"; }
        }

        /// <summary>
        /// This is the only place m_Module is set, so Instance points at whichever module was
        /// registered most recently.
        /// </summary>
        public override void OnRegister()
        {
            m_Module = this;
        }

        /// <summary>
        /// Each call returns a fresh list of the 30 names this module subscribes to. Whether
        /// anything happens for a given name is decided by the switch in HandleNotification.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            List<string> lstNotiTypes = new List<string>();
            lstNotiTypes.Add("SCHEDULE_TRANSMISSION_TASK");
            lstNotiTypes.Add("OPEN_SCALE_MONITOR");
            lstNotiTypes.Add("CHANGE_SCALE");
            lstNotiTypes.Add("CANCEL_TRANSMISSION_TASK");
            lstNotiTypes.Add("DETECT_SCALES");
            lstNotiTypes.Add("IMPORT_PARSE");
            lstNotiTypes.Add("IMPORT_IGNORE_ERROR");
            lstNotiTypes.Add("IMPORT_CANCELED");
            lstNotiTypes.Add("EXPORT_SPLIT");
            lstNotiTypes.Add("EXPORT");
            lstNotiTypes.Add("EXPORT_CANCELLED");
            lstNotiTypes.Add("TRANSACTION_LOG_ENABLED");
            lstNotiTypes.Add("TRANSACTION_LOG_CONFIG");
            lstNotiTypes.Add("RETRIEVEDATA_ENABLED");
            lstNotiTypes.Add("RETRIEVEDATA_CONFIG");
            lstNotiTypes.Add("CHANGE_SYS_KEY_CONFIG");
            lstNotiTypes.Add("CHANGE_SCALE_KEY_CONFIG");
            lstNotiTypes.Add("DATABASE_OPERATE");
            lstNotiTypes.Add("DATABASE_TEST_CONNECTION");
            lstNotiTypes.Add("LICENSE_REGISTER");
            lstNotiTypes.Add("SYNC_ALLERGY");
            lstNotiTypes.Add("CANCEL_SYNC_ALLERGY");
            lstNotiTypes.Add("IMPORT_PRESETKEY");
            lstNotiTypes.Add("EXPORT_PRESETKEY");
            lstNotiTypes.Add("GET_IP");
            lstNotiTypes.Add("CALL_BY_SHELL");
            lstNotiTypes.Add("FTP_TEST_CONNECTION");
            lstNotiTypes.Add("EXPORT_REPORT");
            lstNotiTypes.Add("REQUEST_SCHEDULE_TASK_DELETE");
            lstNotiTypes.Add("MOTA_PATHS_OPERATE");
            return lstNotiTypes;
        }

        /// <summary>
        /// Each matched case starts a new, unpooled thread and returns at once, so the sender never
        /// waits on the broker. Because every notification gets its own thread, two notifications
        /// sent in quick succession may be published in either order.
        /// </summary>
        public override void HandleNotification(INotification notification)
        {
            Thread subThread = null;
            switch (notification.Name)
            {
                // SCHEDULE_TRANSMISSION_TASK, IMPORT_PARSE and REQUEST_SCHEDULE_TASK_DELETE pass
                // only notification.Body to the thread. Every other case passes the whole
                // notification, and the handler or its publisher unwraps it.
                case "SCHEDULE_TRANSMISSION_TASK":
                    subThread = new Thread(new ParameterizedThreadStart(ScheduleTransmissionTask));
                    subThread.Start(notification.Body);
                    break;
                // CHANGE_SCALE goes to HandleScaleChange, which checks the body's type itself
                // before publishing.
                case "CHANGE_SCALE":
                    subThread = new Thread(new ParameterizedThreadStart(HandleScaleChange));
                    subThread.Start(notification);
                    break;
                case "CANCEL_TRANSMISSION_TASK":
                    subThread = new Thread(new ParameterizedThreadStart(CancelTransmissionTask));
                    subThread.Start(notification);
                    break;
                case "DETECT_SCALES":
                    subThread = new Thread(new ParameterizedThreadStart(DetectScales));
                    subThread.Start(notification);
                    break;
                // IMPORT_PARSE reuses ScheduleTransmissionTask, so its body goes out through the
                // same task-operated publisher as a scheduled transmission.
                case "IMPORT_PARSE":
                    subThread = new Thread(new ParameterizedThreadStart(ScheduleTransmissionTask));
                    subThread.Start(notification.Body);
                    break;
                case "IMPORT_IGNORE_ERROR":
                    subThread = new Thread(new ParameterizedThreadStart(Import));
                    subThread.Start(notification);
                    break;
                case "IMPORT_CANCELED":
                    subThread = new Thread(new ParameterizedThreadStart(ImportCanceled));
                    subThread.Start(notification);
                    break;
                case "EXPORT":
                case "EXPORT_SPLIT":
                    break;
                case "EXPORT_CANCELLED":
                    subThread = new Thread(new ParameterizedThreadStart(ExportCancelled));
                    subThread.Start(notification);
                    break;
                // These four cases pass the notification, but their handlers ignore it and read
                // IniSetting when the thread runs. The settings must therefore already hold the
                // new values when the notification is sent.
                case "TRANSACTION_LOG_ENABLED":
                    subThread = new Thread(new ParameterizedThreadStart(ReceiveTradeEnabled));
                    subThread.Start(notification);
                    break;
                case "TRANSACTION_LOG_CONFIG":
                    subThread = new Thread(new ParameterizedThreadStart(ReceiveTradeConfig));
                    subThread.Start(notification);
                    break;
                case "RETRIEVEDATA_ENABLED":
                    subThread = new Thread(new ParameterizedThreadStart(ReceiveDataEnabled));
                    subThread.Start(notification);
                    break;
                case "RETRIEVEDATA_CONFIG":
                    subThread = new Thread(new ParameterizedThreadStart(ReceiveDataConfig));
                    subThread.Start(notification);
                    break;
                case "CHANGE_SYS_KEY_CONFIG":
                    subThread = new Thread(new ParameterizedThreadStart(SysConfig));
                    subThread.Start(notification);
                    break;
                case "CHANGE_SCALE_KEY_CONFIG":
                    subThread = new Thread(new ParameterizedThreadStart(ScaleKeyConfig));
                    subThread.Start(notification);
                    break;
                case "DATABASE_OPERATE":
                    subThread = new Thread(new ParameterizedThreadStart(DatabaseOperate));
                    subThread.Start(notification);
                    break;
                case "DATABASE_TEST_CONNECTION":
                    subThread = new Thread(new ParameterizedThreadStart(DBConnection));
                    subThread.Start(notification);
                    break;
                case "LICENSE_REGISTER":
                    subThread = new Thread(new ParameterizedThreadStart(LicenseRegister));
                    subThread.Start(notification);
                    break;
                case "SYNC_ALLERGY":
                    subThread = new Thread(new ParameterizedThreadStart(AllergySync));
                    subThread.Start(notification);
                    break;
                case "CANCEL_SYNC_ALLERGY":
                    subThread = new Thread(new ParameterizedThreadStart(AllergyCancel));
                    subThread.Start(notification);
                    break;
                case "IMPORT_PRESETKEY":
                    subThread = new Thread(new ParameterizedThreadStart(PresetKeyImport));
                    subThread.Start(notification);
                    break;
                case "EXPORT_PRESETKEY":
                    subThread = new Thread(new ParameterizedThreadStart(PresetKeyExport));
                    subThread.Start(notification);
                    break;
                case "GET_IP":
                    subThread = new Thread(new ParameterizedThreadStart(GetIP));
                    subThread.Start(notification);
                    break;
                case "CALL_BY_SHELL":
                    subThread = new Thread(new ParameterizedThreadStart(CallByShell));
                    subThread.Start(notification);
                    break;
                case "FTP_TEST_CONNECTION":
                    subThread = new Thread(new ParameterizedThreadStart(FtpConnection));
                    subThread.Start(notification);
                    break;
                case "EXPORT_REPORT":
                    subThread = new Thread(new ParameterizedThreadStart(ExportReport));
                    subThread.Start(notification);
                    break;
                case "REQUEST_SCHEDULE_TASK_DELETE":
                    subThread = new Thread(new ParameterizedThreadStart(DeleteTask));
                    subThread.Start(notification.Body);
                    break;
                case "MOTA_PATHS_OPERATE":
                    subThread = new Thread(new ParameterizedThreadStart(MotaPathsOperate));
                    subThread.Start(notification);
                    break;
            }
        }

        /// <summary>
        /// The param here is the notification body, not the notification. Unlike most handlers this
        /// one has no try/catch, so any exception from the publisher propagates out of the thread's
        /// start method.
        /// </summary>
        private void ScheduleTransmissionTask(object param)
        {
            TaskOperatedPublisher.Publish(param);
        }

        /// <summary>
        /// Receives the whole notification and, like ScheduleTransmissionTask, has no try/catch
        /// around the publish.
        /// </summary>
        private void CancelTransmissionTask(object param)
        {
            TaskTransmissionAbortPublisher.Publish(param);
        }

        /// <summary>
        /// Handles IMPORT_IGNORE_ERROR by passing the whole notification to
        /// ImportIgnoreParseErrorPublisher. Any exception is logged rather than rethrown.
        /// </summary>
        private void Import(object param)
        {
            try
            {
                ImportIgnoreParseErrorPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while importing.", ex);
            }
        }

        /// <summary>
        /// The cancellation runs on its own thread like every other case, so it may reach the
        /// broker before or after an earlier import request that is still being published.
        /// </summary>
        private void ImportCanceled(object param)
        {
            try
            {
                ImportCancelledPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while canceling import.", ex);
            }
        }

        private void ExportCancelled(object param)
        {
            try
            {
                ExportCancelledPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while canceling export.", ex);
            }
        }
        /// <summary>
        /// Report-export failures are logged and swallowed, so the sender of EXPORT_REPORT gets no
        /// error back from this module.
        /// </summary>
        private void ExportReport(object param)
        {
            try
            {
                ExportReportPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while export export.", ex);
            }
        }
        /// <summary>
        /// Receives notification.Body rather than the notification, because the
        /// REQUEST_SCHEDULE_TASK_DELETE case passes only the body.
        /// </summary>
        private void DeleteTask(object param)
        {
            try
            {
                TaskDeletedPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while export export.", ex);
            }
        }
        /// <summary>
        /// The param is ignored. The message carries only the ReceiveTrade on/off flag, read from
        /// IniSetting.TransactionIsOnOff when this thread runs, and leaves the port fields unset.
        /// </summary>
        private void ReceiveTradeEnabled(object param)
        {
            try
            {
                List<ScaleKeyConfigBean> lstScaleKeyConfig = new List<ScaleKeyConfigBean>();
                ScaleKeyConfigUpdateBean model = new ScaleKeyConfigUpdateBean
                {
                    ConfigType = "ReceiveTrade",
                    IsEnabled = IniSetting.TransactionIsOnOff
                };
                ScaleKeyConfigUpdatePublisher.Publish(model);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveTradeEnabled.", ex);
            }
        }
        /// <summary>
        /// Sends the ReceiveTrade ports instead of the flag, converting the UDP and TCP port
        /// settings to strings. IsEnabled is left unset.
        /// </summary>
        private void ReceiveTradeConfig(object param)
        {
            try
            {
                List<ScaleKeyConfigBean> lstScaleKeyConfig = new List<ScaleKeyConfigBean>();
                ScaleKeyConfigUpdateBean model = new ScaleKeyConfigUpdateBean
                {
                    ConfigType = "ReceiveTrade",
                    UDPPort = IniSetting.TransactionUdpPort.ToString(),
                    TCPPort = IniSetting.TransactionTcpPort.ToString()
                };
                ScaleKeyConfigUpdatePublisher.Publish(model);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveTradeConfig.", ex);
            }
        }
        /// <summary>
        /// Same as ReceiveTradeEnabled, but for the RetrieveData config type and the
        /// IniSetting.RemoteIsOnOff flag.
        /// </summary>
        private void ReceiveDataEnabled(object param)
        {
            try
            {
                List<ScaleKeyConfigBean> lstScaleKeyConfig = new List<ScaleKeyConfigBean>();
                ScaleKeyConfigUpdateBean model = new ScaleKeyConfigUpdateBean
                {
                    ConfigType = "RetrieveData",
                    IsEnabled = IniSetting.RemoteIsOnOff
                };
                ScaleKeyConfigUpdatePublisher.Publish(model);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveDataEnabled.", ex);
            }
        }
        /// <summary>
        /// RetrieveData counterpart of ReceiveTradeConfig, reading the remote UDP and TCP port
        /// settings.
        /// </summary>
        private void ReceiveDataConfig(object param)
        {
            try
            {
                List<ScaleKeyConfigBean> lstScaleKeyConfig = new List<ScaleKeyConfigBean>();
                ScaleKeyConfigUpdateBean model = new ScaleKeyConfigUpdateBean
                {
                    ConfigType = "RetrieveData",
                    UDPPort = IniSetting.RemoteUdpPort.ToString(),
                    TCPPort = IniSetting.RemoteTcpPort.ToString()
                };
                ScaleKeyConfigUpdatePublisher.Publish(model);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveDataConfig.", ex);
            }
        }
        /// <summary>
        /// Publishes the key config change first, then a separate system-config-updated message
        /// whose argument carries nothing from the notification. If the first publish throws, the
        /// second is skipped.
        /// </summary>
        private void SysConfig(object param)
        {
            try
            {
                ScaleKeyConfigChangePublisher.Publish(param);
                SystemConfigUpdatedPublisher.Publish("");
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with SysConfig.", ex);
            }
        }
        /// <summary>
        /// Uses the same change publisher as SysConfig but sends no follow-up system-config
        /// message.
        /// </summary>
        private void ScaleKeyConfig(object param)
        {
            try
            {
                ScaleKeyConfigChangePublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with UseDeptScaleKeyConfig.", ex);
            }
        }

        /// <summary>
        /// Passes the whole notification to the scale-detect publisher. Exceptions are only logged.
        /// </summary>
        private void DetectScales(object param)
        {
            try
            {
                ScaleDetectPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while detecting scales.", ex);
            }
        }

        /// <summary>
        /// Unwraps the notification and publishes only its ScaleListChangedBean body. An argument
        /// that is not a notification, or a body of another type, returns without publishing or
        /// logging.
        /// </summary>
        private void HandleScaleChange(object param)
        {
            try
            {
                INotification notification = param as INotification;
                if (notification == null) return;
                ScaleListChangedBean otb = notification.Body as ScaleListChangedBean;
                if (otb == null) return;

                ScaleListChangedPublisher.Publish(otb);
            }
            catch (Exception ex)
            {
                log.Error("Exception while notifying ScaleChange to check the specified scales.", ex);
            }
        }
        /// <summary>
        /// DatabaseOperatePublisher reads the body of this notification as a DatabaseOperateBean
        /// and sends it as compact JSON.
        /// </summary>
        private void DatabaseOperate(object param)
        {
            try
            {
                DatabaseOperatePublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }
        /// <summary>
        /// Passes the whole notification to the license publisher and logs any exception.
        /// </summary>
        private void LicenseRegister(object param)
        {
            try
            {
                LicenseRegisterPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }
        /// <summary>
        /// AllergySyncPublisher sends the body's ToString() text. AllergyCancelPublisher sends an
        /// empty body regardless of its argument, so nothing in the notification passed to
        /// AllergyCancel is used.
        /// </summary>
        private void AllergySync(object param)
        {
            try
            {
                AllergySyncPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }
        private void AllergyCancel(object param)
        {
            try
            {
                AllergyCancelPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }
        /// <summary>
        /// Import and export both expect a PresetKeyExportedBean body and return silently on
        /// anything else. Only the body, not the notification, reaches the publisher.
        /// </summary>
        private void PresetKeyImport(object param)
        {
            try
            {
                INotification notification = param as INotification;
                if (notification == null) return;
                PresetKeyExportedBean model = notification.Body as PresetKeyExportedBean;
                if (model == null) return;

                PresetKeyImportPublisher.Publish(model);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with PresetKeyImport.", ex);
            }
        }
        /// <summary>
        /// Mirrors PresetKeyImport, routing the same bean type to the export publisher.
        /// </summary>
        private void PresetKeyExport(object param)
        {
            try
            {
                INotification notification = param as INotification;
                if (notification == null) return;
                PresetKeyExportedBean model = notification.Body as PresetKeyExportedBean;
                if (model == null) return;

                PresetKeyExportPublisher.Publish(model);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with PresetKeyExport.", ex);
            }
        }
        /// <summary>
        /// DatabaseTestConnectionPublisher reads the body of this notification as a
        /// DatabaseConnectionBean and sends it as compact JSON.
        /// </summary>
        private void DBConnection(object param)
        {
            try
            {
                DatabaseTestConnectionPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with DBConnection.", ex);
            }
        }

        /// <summary>
        /// Passes the whole notification to IPGetPublisher and logs any exception.
        /// </summary>
        private void GetIP(object param)
        {
            try
            {
                IPGetPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while get IP.", ex);
            }
        }

        /// <summary>
        /// CallByShellPublisher reads the body of this notification as a TaskShellBean and sends it
        /// as compact JSON.
        /// </summary>
        private void CallByShell(object param)
        {
            try
            {
                CallByShellPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while call by shell.", ex);
            }
        }

        /// <summary>
        /// FTP connection tests follow the same pattern: forward the whole notification, then log
        /// any exception.
        /// </summary>
        private void FtpConnection(object param)
        {
            try
            {
                FtpTestConnectionPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with FtpConnection.", ex);
            }
        }
        /// <summary>
        /// shell、存储绝对路径列表、恢复默认
        /// </summary>
        /// <param name="param"></param>
        private void MotaPathsOperate(object param)
        {
            // Any publisher exception is logged under the MotaPathsOperate label and is not
            // rethrown.
            try
            {
                MotaPathsOperatePublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MotaPathsOperate.", ex);
            }
        }




        #endregion
    }
}
