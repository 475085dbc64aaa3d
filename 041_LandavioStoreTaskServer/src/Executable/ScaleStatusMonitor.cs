/*
 * Periodically asks the status checker which enabled scales are online and writes the new states
 * and logon/logoff times back to the scales. It records entries in the scale online log and
 * publishes each batch to the shared result list with a SCALE_ONLINE_MONITOR notification.
 * OperateOnTime lists the enabled scales and passes them to CheckStatus. CheckStatus skips a round
 * while the scale key is unavailable or while any transmission is queued, running or being polled.
 * On a round that sees m_bFistStart set, it logs each scale's stored state before the check and
 * logs every fresh result as well; other rounds log only online/offline transitions.
 */
using System;
using System.Collections.Generic;
using PRIRONOR.Common.Serialization.XmlSerialize;
using log4net;
using Landavio.Store.Common;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using Landavio.Store.TaskServer.ScaleStatus;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Business.ResultList;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Desktop.Common;

namespace Landavio.Store.TaskServer.Executable
{
    public class ScaleStatusMonitor : AbstractTimer, IExecutable
    {
        static private readonly ILog log = LogManager.GetLogger(typeof(ScaleStatusMonitor));

        public IScaleService ScaleService
        {
            protected get;
            set;
        }

        public IScaleOnlineLogService ScaleOnlineLogService { protected get; set; }

        public IScaleStatusChecker ScaleStatusChecker
        {
            protected get;
            set;
        }

        protected override int Interval
        {
            get
            {
                // The configured value is in seconds. For example, 60 becomes 60,000 ms.
                return SystemConfigSettings.Instance.ScaleMonitorInterval * 1000;
            }
            set
            {
                Interval = value;
            }
        }

        /// <summary>
        /// Stays true until StartImmediately returns in Execute. Only rounds that run before then
        /// take the first-start logging path.
        /// </summary>
        private bool m_bFistStart = true;
        
        protected override void OperateOnTime()
        {
            try
            {
                var filter = new Domain.Filter.ScaleFilter();
                filter.FieldList.Add(new Domain.Business.DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = (short)IsEnabledEnum.IsEnabled,
                    SearchMethod = Domain.Business.FieldsSearchMode.FullMatch,
                    FilterType = Domain.Business.FieldsFilterInfo.And,
                    FieldType = 1
                });
                CheckStatus(ScaleService.List(filter));
            }
            catch (Exception ex)
            {
                log.Error("Exception while querying scale status.", ex);
            }
        }

        public void CheckStatus(IList<Scale> scales)
        {
            // A null or empty list ends the round before any status query or log write.
            if (scales == null || scales.Count == 0)
            {
                log.Debug("No scales need status check.");
                return;
            }
            // The status comes from ScaleKeyMonitor's static property. Its constructor resets the
            // status to Unavailable, so no check runs until that monitor's Touch reports another
            // state.
            if (ScaleKeyMonitor.CurrentScaleKeyStatus == ScaleKeyStatusEnum.Unavailable)
            {
                return;
            }
            // Status queries are skipped while a transmission task is queued or running or its
            // result is still being polled, so they do not run alongside a transmission.
            if (TransmissionTaskQueue.Instance.HasRunningOrQueued()
                || TransmissionResultPollingMap.Instance.HasPolling())
            {
                return;
            }

            IList<ScaleOnlineLog> scaleOnlineLogs = new List<ScaleOnlineLog>();
            ScaleOnlineLog logEntity;
            // when the TaskServer start the first time. Save the status before check the status.
            if (m_bFistStart)
            {
                foreach (var scale in scales)
                {
                    // Scales with no stored check time or status get no BeforeFistStart entry.
                    if (scale.CheckDatetime != null && scale.OnlineStatus!=null)
                    {
                        logEntity = new ScaleOnlineLog()
                        {
                            Scale = scale,
                            CheckDatetime = scale.CheckDatetime.Value,
                            LastOnlineStatus = scale.OnlineStatus,
                            OnlineStatus = scale.OnlineStatus.Value,
                            LogMoment = (short)ScaleOnlieLogMomentEnums.BeforeFistStart,
                             SyncStatus = (short)ScaleOnlineLogSyncStatusEnums.UnSync
                        };

                        scaleOnlineLogs.Add(logEntity);
                    }
                }

                if (scaleOnlineLogs.Count > 0)
                {
                    // The pre-check snapshot is written and the list emptied before the new check.
                    // This keeps those entries out of the batch written at the end of the round.
                    ScaleOnlineLogService.BatchCreate(scaleOnlineLogs);
                    scaleOnlineLogs.Clear();
                }
            }
            // The checker returns a map keyed by scale Id. Scales missing from the map get no log
            // entry and no status update this round.
            var scaleStatuses = ScaleStatusChecker.CheckStatus(scales);
            var results = new List<ScaleStatusDto>();
            ScaleStatusDto status;
            ScaleOnlineLog onlineLog;
            foreach (var scale in scales)
            {
                if (scaleStatuses.Count > 0 && scaleStatuses.Keys.Contains(scale.Id))
                {
                    status = scaleStatuses[scale.Id];
                    // LastOnlineStatus keeps the stored value and OnlineStatus holds the fresh
                    // one, so each entry records a before/after pair.
                    onlineLog = new ScaleOnlineLog()
                            {
                                Scale = scale,
                                CheckDatetime = status.CheckDateTime,
                                LastOnlineStatus = scale.OnlineStatus,
                                OnlineStatus = status.OnlineStatus,
                                SyncStatus = (short)ScaleOnlineLogSyncStatusEnums.UnSync
                            };
                    // Save the online status to database at first start time. (Do not display in the log)
                    if (m_bFistStart)
                    {
                        // On the first round every checked scale is logged, whether or not its
                        // state changed.
                        onlineLog.LogMoment = (short)ScaleOnlieLogMomentEnums.FistStart;
                        scaleOnlineLogs.Add(onlineLog);
                    }
                    // The DTO starts with the stored logon and logoff times. Only the time that
                    // matches the new state is overwritten below, so the other keeps its stored
                    // value.
                    status.LastLogonTime = scale.LastLogonTime;
                    status.LastLogoffTime = scale.LastLogoffTime;
                    // A scale that was already Online keeps its logon time, which is filled in
                    // only when none is stored. A scale whose stored status is something else, or
                    // null, counts as a change. For example, stored Offline and checked Online at
                    // 10:00 gives LastLogonTime 10:00 and a ClassChange entry.
                    if (status.OnlineStatus == (short)ScaleOnlineStatusEnum.Online)
                    {
                        // Updated at boot , Later. Set LastLoginTime
                        if ((short)ScaleOnlineStatusEnum.Online == scale.OnlineStatus && scale.OnlineStatus!=null)
                        {
                            if (scale.LastLogonTime == null)
                            {
                                status.LastLogonTime = status.CheckDateTime;
                            }
                        }
                        // offline->online Set CheckDateTime to LastLoginTime
                        else
                        {
                            status.LastLogonTime = status.CheckDateTime;
                            // On the first round this entry was already added as FistStart. This
                            // guard stops it from being added a second time.
                            if (!m_bFistStart)
                            {
                                onlineLog.LogMoment = (short)ScaleOnlieLogMomentEnums.ClassChange;
                                scaleOnlineLogs.Add(onlineLog);
                            }
                        }
                    }
                    else if (status.OnlineStatus == (short)ScaleOnlineStatusEnum.Offline)
                    {
                        // Updated at boot , Later. Set LastLogoffTime
                        if ((short)ScaleOnlineStatusEnum.Offline == scale.OnlineStatus && scale.OnlineStatus != null)
                        {
                            // Offline before and now: the logoff time is set to the check time
                            // only when no logoff time is stored.
                            if (scale.LastLogoffTime == null)
                            {
                                status.LastLogoffTime = status.CheckDateTime;
                            }
                        }
                        //  online->offline Set CheckDateTime to LastLogoffTime
                        else
                        {
                            // Online to Offline, or a null stored status, sets the logoff time to
                            // the check time and, after the first round, logs a ClassChange entry.
                            status.LastLogoffTime = status.CheckDateTime;
                            if (!m_bFistStart)
                            {
                                onlineLog.LogMoment = (short)ScaleOnlieLogMomentEnums.ClassChange;
                                scaleOnlineLogs.Add(onlineLog);
                            }
                        }
                    }
                    // States other than Online or Offline still go through, carrying the stored
                    // logon and logoff times unchanged.
                    results.Add(status);
                }
            }
            // Save the online status to database at every cycle time. (Display in the log)
            ScaleOnlineLogService.BatchCreate(scaleOnlineLogs);
            scaleOnlineLogs.Clear();
            // UpdateStatus is called even when results is empty. Only the publishing step below
            // depends on having results.
            ScaleService.UpdateStatus(results);
            if (results.Count > 0)
            {
                // The batch goes into the shared ScaleStatusResultList before the notification is
                // sent. The notification carries no data of its own.
                ScaleStatusResultList.Instance.Add(results);
                LandavioAppFacade.Instance.SendNotification("SCALE_ONLINE_MONITOR");
            }
            else
            {
                // Reached when the checker returned an entry for none of the listed scales.
                log.Error("No results while querying scale status .");
            }
        }

        public void Execute()
        {
            StartImmediately();
            m_bFistStart = false;
        }
    }
}
