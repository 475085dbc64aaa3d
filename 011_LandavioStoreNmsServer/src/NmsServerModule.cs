/*
 * Connects application notifications to the message broker. ListNotificationInterests names the
 * notifications the module subscribes to. HandleNotification matches each name and starts a new
 * thread. That thread passes the notification, or for two names only its body, to one of the
 * private publisher properties, which sends a message. The receive-trade and retrieve-data
 * handlers ignore their argument and build a ScaleKeyConfigUpdateBean from IniSetting values
 * instead. Every handler except the two transmission-task ones catches and logs its own
 * exceptions, so a failed publish in those handlers leaves only a log entry.
 */
using System;
using System.Collections.Generic;
using log4net;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Domain.Nms.RelayMessage;
using Landavio.Store.Foundation.Command;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.NmsServer.Publisher;
using Newtonsoft.Json;
using System.Net.Sockets;

using System.Threading;
using Landavio.Store.Common;

namespace Landavio.Store.NmsServer
{
    public class NmsServerModule : Module
    {
        static readonly ILog log = LogManager.GetLogger(typeof(NmsServerModule));

        /// <summary>
        /// Static backing field for Instance, which returns whatever this holds and is null until
        /// it is assigned.
        /// </summary>
        static NmsServerModule m_Module = null;

        public static NmsServerModule Instance
        {
            get { return m_Module; }
        }

        #region PropertyPublisher

        /// <summary>
        /// Each publisher property below is read by one or two handler methods. If a property is
        /// unset, its handler throws when it publishes. In the handlers that have a catch block,
        /// that exception is logged.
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

        private IPGetPublisher IPGetPublisher { get; set; }

        private CallByShellPublisher CallByShellPublisher { get; set; }

        private FtpTestConnectionPublisher FtpTestConnectionPublisher { get; set; }
        #endregion

        #region Module<SetupData> Members

        public override string ModuleName
        {
            get { return "NmsServerModule"; }
        }

        #endregion

        #region Module Members

        /// <summary>
        /// Returns a new list on each call. It is grouped as scale and task names, then import and
        /// export names, then transaction-log and retrieve-data names, then key configuration
        /// names, then the remaining service requests.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string>()
            {
                Notifications.SCHEDULE_TRANSMISSION_TASK,
                Notifications.OPEN_SCALE_MONITOR,
                Notifications.CHANGE_SCALE,
                Notifications.CANCEL_TRANSMISSION_TASK,
                Notifications.DETECT_SCALES,

                Notifications.IMPORT_PARSE,
                Notifications.IMPORT_IGNORE_ERROR,
                Notifications.IMPORT_CANCELED,
                Notifications.EXPORT_SPLIT,
                Notifications.EXPORT,
                Notifications.EXPORT_CANCELLED,
                
                Notifications.TRANSACTION_LOG_ENABLED,
                Notifications.TRANSACTION_LOG_CONFIG,
                
                Notifications.RETRIEVEDATA_ENABLED,
                Notifications.RETRIEVEDATA_CONFIG,
                
                Notifications.CHANGE_SYS_KEY_CONFIG,
                Notifications.CHANGE_SCALE_KEY_CONFIG,

                Notifications.DATABASE_OPERATE,
                Notifications.DATABASE_TEST_CONNECTION,
                Notifications.LICENSE_REGISTER,
                Notifications.SYNC_ALLERGY,
                Notifications.CANCEL_SYNC_ALLERGY,
                Notifications.GET_IP,
                Notifications.CALL_BY_SHELL,
                Notifications.FTP_TEST_CONNECTION
            };
        }

        /// <summary>
        /// Dispatches by notification name. Each handled case creates a thread, starts it with an
        /// argument and returns at once without joining. The work therefore runs alongside the
        /// caller and alongside other notifications, and two notifications are not guaranteed to
        /// publish in the order they arrived. The threads use default settings, so they are
        /// foreground threads and keep the process alive until their publish finishes.
        /// </summary>
        public override void HandleNotification(INotification notification)
        {
            // Holds the thread of the matched case only long enough to start it; no reference to
            // it outlives this call.
            Thread dealT = null;
            switch (notification.Name)
            {
                // This case and IMPORT_PARSE pass only notification.Body, so TaskOperatedPublisher
                // receives the payload itself rather than the whole notification that the other
                // cases pass.
                case Notifications.SCHEDULE_TRANSMISSION_TASK:
                    dealT = new Thread(this.ScheduleTransmissionTask);
                    dealT.Start(notification.Body);
                    break;
                // The whole notification is passed here; HandleScaleChange unwraps it and forwards
                // only a ScaleListChangedBean body.
                case Notifications.CHANGE_SCALE:
                    dealT = new Thread(this.HandleScaleChange);
                    dealT.Start(notification);
                    break;
                case Notifications.CANCEL_TRANSMISSION_TASK:
                    dealT = new Thread(this.CancelTransmissionTask);
                    dealT.Start(notification);
                    break;
                case Notifications.DETECT_SCALES:
                    dealT = new Thread(this.DetectScales);
                    dealT.Start(notification);
                    break;
                case Notifications.IMPORT_PARSE:
                    dealT = new Thread(this.ScheduleTransmissionTask);
                    dealT.Start(notification.Body);
                    break;
                // The whole notification must be passed because ImportIgnoreParseErrorPublisher
                // casts its argument to Notification and reads Body. If only the body were passed,
                // that cast would give null and nothing would be sent.
                case Notifications.IMPORT_IGNORE_ERROR:
                    dealT = new Thread(this.Import);
                    dealT.Start(notification);
                    break;
                case Notifications.IMPORT_CANCELED:
                    dealT = new Thread(this.ImportCanceled);
                    dealT.Start(notification);
                    break;
                case Notifications.EXPORT_SPLIT:
                case Notifications.EXPORT:
                    break;
                case Notifications.EXPORT_CANCELLED:
                    dealT = new Thread(this.ExportCancelled);
                    dealT.Start(notification);
                    break;
                #region Receive Transaction
                // The four transaction-log and retrieve-data cases pass the notification, but
                // their handlers ignore it and read the current values from IniSetting.
                case Notifications.TRANSACTION_LOG_ENABLED:
                    dealT = new Thread(this.ReceiveTradeEnabled);
                    dealT.Start(notification);
                    break;
                case Notifications.TRANSACTION_LOG_CONFIG:
                    dealT = new Thread(this.ReceiveTradeConfig);
                    dealT.Start(notification);
                    break;
                #endregion
                #region RetrieveData
                case Notifications.RETRIEVEDATA_ENABLED:
                    dealT = new Thread(this.ReceiveDataEnabled);
                    dealT.Start(notification);
                    break;
                case Notifications.RETRIEVEDATA_CONFIG:
                    dealT = new Thread(this.ReceiveDataConfig);
                    dealT.Start(notification);
                    break;
                #endregion
                // CHANGE_SYS_KEY_CONFIG leads to two publishes in SysConfig, while
                // CHANGE_SCALE_KEY_CONFIG leads only to the first of them.
                case Notifications.CHANGE_SYS_KEY_CONFIG:
                    dealT = new Thread(this.SysConfig);
                    dealT.Start(notification);
                    break;
                case Notifications.CHANGE_SCALE_KEY_CONFIG:
                    dealT = new Thread(this.ScaleKeyConfig);
                    dealT.Start(notification);
                    break;
                case Notifications.DATABASE_OPERATE:
                    dealT = new Thread(this.DatabaseOperate);
                    dealT.Start(notification);
                    break;
                case Notifications.DATABASE_TEST_CONNECTION:
                    dealT = new Thread(this.DBConnection);
                    dealT.Start(notification);
                    break;
                case Notifications.LICENSE_REGISTER:
                    dealT = new Thread(this.LicenseRegister);
                    dealT.Start(notification);
                    break;
                case Notifications.SYNC_ALLERGY:
                    dealT = new Thread(this.AllergySync);
                    dealT.Start(notification);
                    break;
                case Notifications.CANCEL_SYNC_ALLERGY:
                    dealT = new Thread(this.AllergyCancel);
                    dealT.Start(notification);
                    break;
                case Notifications.GET_IP:
                    dealT = new Thread(this.GetIP);
                    dealT.Start(notification);
                    break;
                case Notifications.CALL_BY_SHELL:
                    dealT = new Thread(this.CallByShell);
                    dealT.Start(notification);
                    break;
                case Notifications.FTP_TEST_CONNECTION:
                    dealT = new Thread(this.FtpConnection);
                    dealT.Start(notification);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Forwards whatever HandleNotification passed, which for both of its cases is the
        /// notification body. Unlike most handlers here, it has no catch block.
        /// </summary>
        private void ScheduleTransmissionTask(object param)
        {
            this.TaskOperatedPublisher.Publish(param);
        }
        /// <summary>
        /// Passes the whole notification on; like ScheduleTransmissionTask, it has no catch block.
        /// </summary>
        private void CancelTransmissionTask(object param)
        {
            this.TaskTransmissionAbortPublisher.Publish(param);
        }
        /// <summary>
        /// The publisher serializes the notification body as an ImportTaskIgnoreBean and catches
        /// its own send errors. This catch covers anything else, such as an unset publisher
        /// property.
        /// </summary>
        private void Import(object param)
        {
            try
            {
                this.ImportIgnoreParseErrorPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while importing.", ex);
            }
        }
        /// <summary>
        /// Follows the same pattern as Import: the publisher sends the text form of the body, and
        /// this catch covers failures outside the publisher's own catch.
        /// </summary>
        private void ImportCanceled(object param)
        {
            try
            {
                this.ImportCancelledPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while canceling import.", ex);
            }
        }
        /// <summary>
        /// Export counterpart of ImportCanceled.
        /// </summary>
        private void ExportCancelled(object param)
        {
            try
            {
                this.ExportCancelledPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while canceling export.", ex);
            }
        }
        /// <summary>
        /// Ignores param and reports the current transaction on/off switch. The bean carries
        /// ConfigType "ReceiveTrade" and IsEnabled only, and its port fields keep their defaults,
        /// so a switch change and a port change travel as separate messages.
        /// </summary>
        private void ReceiveTradeEnabled(object param)
        {
            try
            {
                ScaleKeyConfigUpdateBean scaleKeyConfigUpdateBean = new ScaleKeyConfigUpdateBean();
                scaleKeyConfigUpdateBean.ConfigType = "ReceiveTrade";
                scaleKeyConfigUpdateBean.IsEnabled = IniSetting.TransactionIsOnOff;
                

                this.ScaleKeyConfigUpdatePublisher.Publish(scaleKeyConfigUpdateBean);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveTradeEnabled.", ex);
            }
        }
        /// <summary>
        /// Sends the ReceiveTrade ports as strings and leaves IsEnabled at its default. For
        /// example, a TransactionUdpPort of 5000 goes out as UDPPort "5000".
        /// </summary>
        private void ReceiveTradeConfig(object param)
        {
            try
            {
                ScaleKeyConfigUpdateBean scaleKeyConfigUpdateBean = new ScaleKeyConfigUpdateBean();

                scaleKeyConfigUpdateBean.ConfigType = "ReceiveTrade";
                scaleKeyConfigUpdateBean.UDPPort = IniSetting.TransactionUdpPort.ToString();
                scaleKeyConfigUpdateBean.TCPPort = IniSetting.TransactionTcpPort.ToString();

                this.ScaleKeyConfigUpdatePublisher.Publish(scaleKeyConfigUpdateBean);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveTradeConfig.", ex);
            }
        }
        /// <summary>
        /// Same shape as ReceiveTradeEnabled, but with ConfigType "RetrieveData" and the remote
        /// on/off switch.
        /// </summary>
        private void ReceiveDataEnabled(object param)
        {
            try
            {
                ScaleKeyConfigUpdateBean scaleKeyConfigUpdateBean = new ScaleKeyConfigUpdateBean();

                scaleKeyConfigUpdateBean.ConfigType = "RetrieveData";
                scaleKeyConfigUpdateBean.IsEnabled = IniSetting.RemoteIsOnOff;

                this.ScaleKeyConfigUpdatePublisher.Publish(scaleKeyConfigUpdateBean);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveDataEnabled.", ex);
            }
        }
        /// <summary>
        /// Retrieve-data counterpart of ReceiveTradeConfig; it reads the remote UDP and TCP ports
        /// instead.
        /// </summary>
        private void ReceiveDataConfig(object param)
        {
            try
            {
                ScaleKeyConfigUpdateBean scaleKeyConfigUpdateBean = new ScaleKeyConfigUpdateBean();

                scaleKeyConfigUpdateBean.ConfigType = "RetrieveData";
                scaleKeyConfigUpdateBean.UDPPort = IniSetting.RemoteUdpPort.ToString();
                scaleKeyConfigUpdateBean.TCPPort = IniSetting.RemoteTcpPort.ToString();
                this.ScaleKeyConfigUpdatePublisher.Publish(scaleKeyConfigUpdateBean);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with ReceiveDataConfig.", ex);
            }
        }
        /// <summary>
        /// Publishes an empty string to two publishers in order: the key configuration change
        /// first, then the system configuration update. If the first publish throws, the second is
        /// skipped and only the log entry remains.
        /// </summary>
        private void SysConfig(object param)
        {
            try
            {
                this.ScaleKeyConfigChangePublisher.Publish("");
                this.SystemConfigUpdatedPublisher.Publish("");
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with SysConfig.", ex);
            }
        }




        /// <summary>
        /// Publishes only the key configuration change, which is the first of the two messages
        /// SysConfig sends.
        /// </summary>
        private void ScaleKeyConfig(object param)
        {
            try
            {
                this.ScaleKeyConfigChangePublisher.Publish("");
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with UseDeptScaleKeyConfig.", ex);
            }
        }

        /// <summary>
        /// Detect Scales
        /// </summary>
        /// <param name="param"></param>
        private void DetectScales(object param)
        {
            try
            {
                this.ScaleDetectPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while detecting scales.", ex);
            }
        }

        /// <summary>
        /// handle scale change
        /// </summary>
        /// <param name="param"></param>
        private void HandleScaleChange(object param)
        {
            try
            {
                // Returns silently, sending nothing, when the thread argument is not a
                // notification or its body is not a ScaleListChangedBean. Only the bean itself is
                // published, not the notification around it.
                INotification notification = param as INotification;
                if (notification == null)
                {
                    return;
                }

                ScaleListChangedBean scaleChangeInfo = notification.Body as ScaleListChangedBean;
                if (scaleChangeInfo == null)
                {
                    return;
                }
           
                this.ScaleListChangedPublisher.Publish(scaleChangeInfo);
            }
            catch (Exception ex)
            {
                log.Error("Exception while notifying ScaleChange to check the specified scales.", ex);
            }
        }
        /// <summary>
        /// Forwards the whole notification; the publisher serializes its body as a
        /// DatabaseOperateBean.
        /// </summary>
        private void DatabaseOperate(object param)
        {
            try
            {

                this.DatabaseOperatePublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }

        /// <summary>
        /// Forwards the whole notification to LicenseRegisterPublisher; any exception is logged.
        /// </summary>
        private void LicenseRegister(object param)
        {
            try
            {
                this.LicenseRegisterPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }
        /// <summary>
        /// Allergy Sync
        /// </summary>
        /// <param name="param">param</param>
        private void AllergySync(object param) 
        {
            try
            {
                // The publisher sends the text returned by the body's ToString as the sync
                // payload.
                AllergySyncPublisher.Publish(param);
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
            }
        }
        /// <summary>
        /// Forwards the notification, although the cancel publisher ignores its argument and always
        /// sends an empty string.
        /// </summary>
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
        /// Forwards the notification; the publisher serializes its body as a DatabaseConnectionBean
        /// for the connection test.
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
        /// The notification is passed, but IPGetPublisher ignores it and sends an empty string.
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
        /// Forwards the notification; the publisher serializes its body as a TaskShellBean.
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
        /// Forwards the notification; the publisher serializes its body as an FtpConnectionBean.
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

        #endregion
    }
}
