/*
 * Once a day, while transaction logging is enabled in the ini settings, this sends every enabled
 * scale to the scale key through SetScaleKeyConfig. When the transaction log is kept in a local
 * SQL database, it also sends the database connection parameters. The timer base class calls
 * OperateOnTime at the Interval, and Execute starts that timer right away. Any exception from the
 * scale lookup or from a send is logged and caught inside the tick.
 */
using System;
using System.Collections.Generic;
using log4net;
using Landavio.Store.Service;
using Landavio.Store.Common;

namespace Landavio.Store.TaskServer.Executable
{
    /// <summary>
    /// Send Receive trade config to Scalekey every day, ensure config does not be update by other application.
    /// </summary>
    public class ReceiveTradeMonitor : AbstractTimer, IExecutable
    {
        /// <summary>
        /// logger
        /// </summary>
        static private readonly ILog log = LogManager.GetLogger(typeof(ReceiveTradeMonitor));

        public IScaleService ScaleService
        {
            protected get;
            set;
        }

        SetScaleKeyConfig SetScaleKeyConfig { get; set; }

        /// <summary>
        /// Set check interval;
        /// </summary>
        protected override int Interval
        {
            get
            {
                // 24 h × 60 min × 60 s × 1000 ms = 86,400,000 ms, so this runs once a day.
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
                if (IniSetting.IsUseTransationLog())
                {
                    // Only scales whose IsEnabled field equals IsEnabledEnum.IsEnabled are listed.
                    // The status monitors build the same filter.
                    var filter = new Domain.Filter.ScaleFilter();
                    filter.FieldList.Add(new Domain.Business.DataFieldDto()
                    {
                        FieldName = "IsEnabled",
                        DataValue = (short)IsEnabledEnum.IsEnabled,
                        SearchMethod = Domain.Business.FieldsSearchMode.FullMatch,
                        FilterType = Domain.Business.FieldsFilterInfo.And,
                        FieldType = 1
                    });
                    // AddOrUpdScaleKeyAndCrypto maps to the scale-settings Update action, so each
                    // enabled scale is sent as an add-or-update.
                    SetScaleKeyConfig.SnycScale(ScaleSyncTypeEnum.AddOrUpdScaleKeyAndCrypto, ScaleService.List(filter));

                    // The location setting is compared as a string with the enum's name, so the
                    // ini value must read exactly LocalSql.
                    if (IniSetting.GetTransationLogLoction() == TransactionLogLocationEnum.LocalSql.ToString())
                    {
                        // SetDatabaseParams returns early on its own when the scale key is
                        // unavailable or no connection string is configured.
                        SetScaleKeyConfig.SetDatabaseParams();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while querying scale status.", ex);
            }

        }

        public void Execute()
        {
            StartImmediately();
        }
    }
}
