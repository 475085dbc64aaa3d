/*
 * Once a day, queries the use status of every enabled scale and stamps each result with the local
 * time it was read. It then stores the results on the scales and adds them to
 * ScaleUseStatusResultList. It uses the same guards as the online-status monitor: it does nothing
 * for an empty list, while the scale key is unavailable, or while transmissions are queued,
 * running or being polled. Exceptions during a round are logged by OperateOnTime.
 */
using System;
using System.Collections.Generic;
using log4net;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.ScaleStatus;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Business.ResultList;

namespace Landavio.Store.TaskServer.Executable
{
    public class ScaleUseStatusMonitor : AbstractTimer, IExecutable
    {
        static private readonly ILog log = LogManager.GetLogger(typeof(ScaleUseStatusMonitor));

        public IScaleService ScaleService
        {
            protected get;
            set;
        }

        public IScaleStatusChecker ScaleStatusChecker
        {
            protected get;
            set;
        }

        protected override int Interval
        {
            get
            {
                // 86,400,000 ms, which is one day.
                return 24 * 60 * 60 * 1000;
            }
            set
            {
                Interval = value;
            }
        }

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
                CheckUseStatus(ScaleService.List(filter));
            }
            catch (Exception ex)
            {
                log.Error("Exception while querying scale status.", ex);
            }
        }

        public void CheckUseStatus(IList<Scale> scales)
        {
            if (scales == null || scales.Count == 0)
            {
                log.Debug("No scales need use status check.");
                return;
            }
            if (ScaleKeyMonitor.CurrentScaleKeyStatus == ScaleKeyStatusEnum.Unavailable)
            {
                return;
            }
            if (TransmissionTaskQueue.Instance.HasRunningOrQueued()
                || TransmissionResultPollingMap.Instance.HasPolling())
            {
                return;
            }

            // Results come back keyed by scale Id. Scales with no entry are left out of this
            // round.
            var useStatuss = ScaleStatusChecker.CheckUseStatus(scales);
            IList<ScaleUseStatusDto> results = new List<ScaleUseStatusDto>();
            ScaleUseStatusDto status;
            foreach (var scale in scales)
            {
                if (useStatuss.Keys.Contains(scale.Id))
                {
                    status = useStatuss[scale.Id];
                    // DateTime.Now gives local time and is read separately for each scale inside
                    // the loop.
                    status.GetInfoDatetime = DateTime.Now;
                    results.Add(status);
                }
            }
            // Unlike the online-status check, nothing is written to the scales when no scale
            // returned a result.
            if (results.Count > 0)
            {
                ScaleService.UpdateStatus(results);
                log.Debug("Query scale use status success .");
                ScaleUseStatusResultList.Instance.Add(results);
            }
            else
            {
                log.Error("No results while querying scale use status .");
            }
        }

        public void Execute()
        {
            StartImmediately();
        }
    }
}
