/*
 * Provides a base runner for sending one kind of data to scales. RunTask selects the enabled
 * scales, optionally limited to a comma-separated Id list on the task. Send then builds a data
 * filter from the task's selection settings and asks the subclass for the data list. It records
 * one TransExecScale per target scale and hands the data and scales to the subclass's proxy. An
 * empty scale list or an empty data list ends the run early as a success, with detail codes 2 and
 * 3 respectively.
 */
using System;
using System.Collections.Generic;
using log4net;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Dto;
using Landavio.Store.TaskServer.Proxy;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Business;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Transmission
{
    [Obsolete]
    public abstract class AbstractGenericTaskRunner<T> : ITaskRunner
    {
        protected abstract ILog Log { get; }

        protected abstract IDataProxy<T> Proxy { get; }

        protected abstract IList<T> GetDataListToSend(TransExec exec, IDataFilter filter);

        /// <summary>
        /// Runners that never map received data back give an empty list.
        /// </summary>
        protected virtual IList<T> RetrieveDataList(IList<MTArchOneData> Data)
        {
            return new List<T>();
        }

        public IScaleService ScaleService { get; set; }

        /// <summary>
        /// Scales are always filtered on IsEnabled equal to 1. When ScaleSelectType is 1, they are
        /// also filtered on Id. For example, Scales "3,,7" splits to ["3", "7"] because empty
        /// entries are removed.
        /// </summary>
        public bool RunTask(TransExec exec)
        {
            TaskTransmission task = exec.TaskTrans;
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto
            {
                FieldName = "IsEnabled",
                DataValue = (short)1,
                SearchMethod = FieldsSearchMode.EQUAL,
                FilterType = FieldsFilterInfo.AND,
                FieldType = 0,
            });
            
            if (task.ScaleSelectType == 1 && !String.IsNullOrEmpty(task.Scales))
            {
                string[] array = task.Scales.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                filter.FieldList.Add(new DataFieldDto
                {
                    FieldName = "Id",
                    DataValueList = array,
                });
            }
            
            IList<Scale> scales = ScaleService.List(filter);
            
            if (scales.Count == 0)
            {
                Succeed(exec, 2);
                return true;
            }
            // Both branches call Send, so TransType does not change the outcome.
            switch (task.TransType)
            {
                case 1:
                    return Send(exec, scales);
                default:
                    return Send(exec, scales);
            }
        }

        /// <summary>
        /// The list returned by RetrieveDataList is discarded.
        /// </summary>
        public void RetrieveTask(IList<MTArchOneData> Data)
        {
            RetrieveDataList(Data);
        }

        /// <summary>
        /// DataSelectType 1 filters data by a comma-separated Id list, and 0 filters by FolderNo
        /// parsed from ContentData. Any other value, or an empty ContentData, leaves the filter
        /// empty. A non-numeric ContentData makes Convert.ToInt32 throw when DataSelectType is 0.
        /// </summary>
        protected virtual bool Send(TransExec exec, IList<Scale> scales)
        {
            TaskTransmission task = exec.TaskTrans;
            CommonFilter filter = new CommonFilter();
            if (task.DataSelectType == 1)
            {
                if (!String.IsNullOrEmpty(task.ContentData))
                {
                    string[] array = task.ContentData.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    filter.FieldList.Add(new DataFieldDto
                    {
                        FieldName = "Id",
                        DataValueList = array,
                        FilterType = FieldsFilterInfo.OR
                    });
                }
            }
            else if (task.DataSelectType == 0)
            {
                if (!String.IsNullOrEmpty(task.ContentData))
                {
                    filter.FieldList.Add(new DataFieldDto
                    {
                        FieldName = "FolderNo",
                        DataValue = Convert.ToInt32(task.ContentData),
                        SearchMethod = FieldsSearchMode.EQUAL,
                        FilterType = FieldsFilterInfo.AND,
                        FieldType = 1
                    });
                }
            }
            IList<T> dataList = GetDataListToSend(exec, filter);

            // Per-scale records are added before the empty-data check, so they exist even when the
            // run ends early with detail 3.
            foreach (Scale scale in scales)
            {
                TransExecScale transExecScale = new TransExecScale();
                transExecScale.Scale = scale;
                transExecScale.TransExec = exec;
                transExecScale.TotalCount = dataList.Count;
                exec.TransExecScales.Add(transExecScale);
            }

            if (dataList.Count == 0)
            {
                Succeed(exec, 3);
                return true;
            }
            // IsClear is passed as true only when it equals 1. A failed send calls Fail with
            // detail -11 and returns false.
            ProxyResultDto result = Proxy.Send(exec.Id, dataList, scales, exec.TaskTrans.IsClear == 1);
            if (!result.IsSuccessful)
            {
                Fail(exec, scales, -11);
                return false;
            }
            return true;
        }

        protected void Succeed(TransExec exec, int? resultDetail)
        {
            DateTime now = DateTime.Now;
            var task = exec.Task;
        }

        /// <summary>
        /// This clears the per-scale records that Send added to the execution.
        /// </summary>
        protected void Fail(TransExec exec, IList<Scale> scales, int? resultDetail)
        {
            DateTime now = DateTime.Now;
            var task = exec.Task;
            exec.TransExecScales.Clear();
        }
    }
}
