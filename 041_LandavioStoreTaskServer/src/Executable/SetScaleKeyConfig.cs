/*
 * Builds configuration tasks for the scale key, serializes them to XML, passes them to the native
 * MtScaleKeyProxy and parses the XML result it returns. SetParams sends named settings:
 * receive-trade and retrieve-data switches and ports, database connection parts, and the log
 * level. If the result asks for a restart, SetParams also stops the scale key. SnycScale sends the
 * scale list itself as an update or a delete. Both read the native result the same way: copy the
 * ANSI string, free the native buffer, then deserialize. Several methods return early while
 * ScaleKeyMonitor reports the key as unavailable.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using log4net;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Proxy;
using Landavio.Store.TaskServer.Transmission;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Executable
{
    public class SetScaleKeyConfig
    {
        private readonly TouchProxy m_TouchProxy = new TouchProxy();
        private static readonly ILog log = LogManager.GetLogger(typeof(SetScaleKeyConfig));

        private TaskConverter TaskConverter { get; set; }

        /// <summary>
        /// Returns true when the task is Done and either needs no restart or the stop succeeded. A
        /// task that is not Done, a failed stop, or any exception, including one from a null
        /// settings list, returns false.
        /// </summary>
        public bool SetParams(IList<Setting> settings)
        {
            try
            {
                {
                    var mtTask = TaskConverter.CreateSetParamTask();
                    mtTask.Settings = settings.ToArray();
                    var xml = MTXmlSerializer.SerializeToString(mtTask);
                    var pResultInString = MtScaleKeyProxy.SetParamsInString(xml);
                    // The native buffer is copied into a managed string before Free releases it.
                    // Swapping these two lines would read freed memory.
                    var resultInString = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pResultInString);
                    MtScaleKeyProxy.Free(pResultInString);
                    var mtResult = MTXmlSerializer.DeserializeFromString<MTTaskResult>(resultInString);
                    if (mtResult.TaskStatus == TaskStatusEnmus.Done)
                    {
                        log.Info("Set Params Sucess : " + resultInString);
                        // When the change needs a restart to take effect, the key is stopped here
                        // and the stop's outcome becomes this method's result.
                        if (mtResult.ReturnCode == ReturnCodeEnums.RestartUsedToTakeEffect)
                        {
                            var stopResult = StopScaleKey();
                            
                            if (stopResult)
                            {
                                log.Info("Stop ScaleKey Sucess : ");

                                return true;
                            }
                            else
                            {
                                log.Error("Failed to stop ScaleKey.");
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        log.Error("Failed to sync scales. MTTask failed : " + resultInString);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while syncing the scale.", ex);
            }
            return false;
        }

        public bool StopScaleKey()
        {
            try
            {
                {
                    // The value from CloseProcess is what the method returns. The polling that
                    // follows only reports status.
                    var closeResult = MtScaleKeyProxy.CloseProcess();
                   
                    var status = m_TouchProxy.Touch();
                    // Touch is polled repeatedly with no pause until it reports anything other
                    // than Unavailable. Each pass sends the Unavailable status, so the method does
                    // not return before the key answers.
                    while (status == ScaleKeyStatusEnum.Unavailable)
                    {
                        LandavioAppFacade.Instance.SendNotification("CHANGE_SCALE_KEY_STATUS", status);
                        status = m_TouchProxy.Touch();
                    }
                    // The first status other than Unavailable is announced once after the loop
                    // ends.
                    LandavioAppFacade.Instance.SendNotification("CHANGE_SCALE_KEY_STATUS", status);
                    return closeResult;

                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while syncing the scale.", ex);
                return  false;
            }
        }

        public void SetReceiveTradeParams()
        {
            IList<Setting> settingList = new List<Setting>();

            // Booleans are sent as lowercase "true"/"false" text and ports as decimal strings.
            // This method does not check the key's status first.
            var setting = new Setting(){Name = "ReceiveTrade.GeneralSettings.Used",Value = IniSetting.TransactionIsOnOff? "true" : "false"};
            settingList.Add(setting);

            setting = new Setting(){Name = "ReceiveTrade.GeneralSettings.UDPPort",Value = IniSetting.TransactionUdpPort.ToString()};
            settingList.Add(setting);

            setting = new Setting(){Name = "ReceiveTrade.GeneralSettings.TCPPort",Value = IniSetting.TransactionTcpPort.ToString()};
            settingList.Add(setting);

            // The notification carries the result of SetParams, so listeners learn whether the
            // receive-trade change was accepted.
            LandavioAppFacade.Instance.SendNotification("CHANGE_TRANSACTION_LOG_CONFIG", SetParams(settingList));
        }

        /// <summary>
        /// Set Receive Data Config.
        /// </summary>
        public void SetReceiveDataParams()
        {
            IList<Setting> settingList = new List<Setting>();

            var setting = new Setting() { Name = "RetrieveData.GeneralSettings.Used", Value = IniSetting.RemoteIsOnOff ? "true" : "false" };
            settingList.Add(setting);

            setting = new Setting() { Name = "RetrieveData.GeneralSettings.UDPPort", Value = IniSetting.RemoteUdpPort.ToString() };
            settingList.Add(setting);

            setting = new Setting() { Name = "RetrieveData.GeneralSettings.TCPPort", Value = IniSetting.RemoteTcpPort.ToString() };
            settingList.Add(setting);

            // Same three-setting pattern for retrieve-data, reported through
            // CHANGE_RETRIEVEDATA_CONFIG.
            LandavioAppFacade.Instance.SendNotification("CHANGE_RETRIEVEDATA_CONFIG", SetParams(settingList));
        }

        
        /// <summary>
        /// set database params
        /// </summary>
        public void SetDatabaseParams()
        {
            if (ScaleKeyMonitor.CurrentScaleKeyStatus == ScaleKeyStatusEnum.Unavailable)
            {
                return;
            }

            IList<Setting> settingList = new List<Setting>();
            //postgreSQL
            Setting setting = new Setting() { Name = "ReceiveTrade.DatabaseSettings.Name", Value = "PostgreSQL" };
            settingList.Add(setting);

            // The connection string is read from the databaseSettings configuration section as
            // name/value pairs, under the db.connectionString key.
            var config = ConfigurationManager.GetSection("databaseSettings");
            NameValueCollection filedSettings = config as NameValueCollection;
            var connectStr = filedSettings.Get("db.connectionString");
            // With no connection string nothing is sent, not even the database-name setting built
            // above.
            if (string.IsNullOrEmpty(connectStr))
            {
                return;
            }

            // For example, Server=host;Port=5432;Database=store;User ID=u;Password=p adds five
            // settings after the name. Each part is matched by substring in the order Server,
            // Port, Database, User ID, Password, and only the first match is used. Replace removes
            // the key prefix, so any surrounding spaces stay in the value. Parts matching none of
            // the keys are ignored.
            string[] connectStrParams = connectStr.Split(';');
            Setting paramSetting;
            foreach (var item in connectStrParams)
            {
                if (item.Contains("Server"))
                {
                    paramSetting = new Setting() { Name = "ReceiveTrade.DatabaseSettings.Server", Value = item.Replace("Server=", "") };
                    settingList.Add(paramSetting);
                }
                else if (item.Contains("Port"))
                {
                    paramSetting = new Setting() { Name = "ReceiveTrade.DatabaseSettings.Port", Value = item.Replace("Port=", "") };
                    settingList.Add(paramSetting);
                }
                else if (item.Contains("Database"))
                {
                    paramSetting = new Setting() { Name = "ReceiveTrade.DatabaseSettings.Database", Value = item.Replace("Database=", "") };
                    settingList.Add(paramSetting);
                }
                else if (item.Contains("User ID"))
                {
                    paramSetting = new Setting() { Name = "ReceiveTrade.DatabaseSettings.User", Value = item.Replace("User ID=", "") };
                    settingList.Add(paramSetting);
                }
                else if (item.Contains("Password"))
                {
                    paramSetting = new Setting() { Name = "ReceiveTrade.DatabaseSettings.Password", Value = item.Replace("Password=", "") };
                    settingList.Add(paramSetting);
                }
            }

            // The result of SetParams is not used here.
            SetParams(settingList);
        }

        public void SetSysScaleKeyParams()
        {
            if (ScaleKeyMonitor.CurrentScaleKeyStatus == ScaleKeyStatusEnum.Unavailable)
            {
                return;
            }

            IList<Setting> settingList = new List<Setting>();
            
            // Sends only the log level from the ini settings as a single setting.
            Setting setting = new Setting() { Name = "MTScalekey.LogSettings.LogLevel", Value = IniSetting.LogLevel };
            settingList.Add(setting);
            
            SetParams(settingList);
        }
        

        /// <summary>
        /// Sync the scales to a specific ScaleKey instance.
        /// </summary>
        public void SnycScale(ScaleSyncTypeEnum action, IList<Scale> scales)
        {
            if (scales == null || scales.Count == 0)
            {
                log.Debug("No scales need status check.");
                return;
            }
            if (ScaleKeyMonitor.CurrentScaleKeyStatus == ScaleKeyStatusEnum.Unavailable)
            {
                return;
            }

            try
            {
                {
                    var mtTask = TaskConverter.CreateSetParamTask();
                    List<PRIRONOR.Common.Data.Scale> mtDataCollection = new List<PRIRONOR.Common.Data.Scale>();
                    // Each domain scale is converted to the native data form by ScaleConverter.
                    // The Data property of the conversion result is what gets sent.
                    IDataConverter<Scale, PRIRONOR.Common.Data.Scale> dataConvert = new ScaleConverter();
                    foreach (var scale in scales)
                    {
                        mtDataCollection.Add(dataConvert.Convert(scale).Data);
                    }
                    var setting = new Setting() { Scales = mtDataCollection.ToArray() };
                    // Add, Modify and AddOrUpdScaleKeyAndCrypto all map to the Update setting and
                    // Delete maps to the Delete setting. Any other action leaves the setting name
                    // unset.
                    switch (action)
                    {
                        case ScaleSyncTypeEnum.Add:
                        case ScaleSyncTypeEnum.Modify:
                        case ScaleSyncTypeEnum.AddOrUpdScaleKeyAndCrypto:
                           
                            setting.Name = "MTScalekey.ScaleSettings.Update";
                            break;
                        case ScaleSyncTypeEnum.Delete:
                            setting.Name = "MTScalekey.ScaleSettings.Delete";
                            break;
                        default:
                            break;
                    }
                    mtTask.Settings = new Setting[] {setting};
                    var xml = MTXmlSerializer.SerializeToString(mtTask);
                    // Unlike SetParams, this task goes through ExecuteTaskInString along with its
                    // TaskID.
                    var pResultInString = MtScaleKeyProxy.ExecuteTaskInString(mtTask.TaskID, xml, true);
                    var resultInString = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pResultInString);
                    MtScaleKeyProxy.Free(pResultInString);
                    var mtResult = MTXmlSerializer.DeserializeFromString<MTTaskResult>(resultInString);
                    // Success here needs both Done and a Success return code. Any other return
                    // code, including a restart request, is logged as an error.
                    if (mtResult.TaskStatus == TaskStatusEnmus.Done && mtResult.ReturnCode == ReturnCodeEnums.Success)
                    {
                        log.Info("Sync Scales Sucess : " + resultInString);
                    }
                    else
                    {
                        log.Error("Failed to sync scales. MTTask failed : " + resultInString);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged. Callers get no result back.
                log.Error("Exception while syncing the scale.", ex);
            }
        }
    }
}
