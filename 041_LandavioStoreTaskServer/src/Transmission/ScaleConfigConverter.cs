/*
 * Converts device configuration entries between the stored ScaleConfig and the library ConfigValue
 * as plain name and value pairs.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// 支持Transmission的设备配置转换器
    /// </summary>
    public class ScaleConfigConverter :
        IDataConverter<ScaleConfig, PRIRONOR.Common.Data.ConfigValue>
    {
        public DataWrapperDto<PRIRONOR.Common.Data.ConfigValue> Convert(ScaleConfig p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.ConfigValue> cnfv = new DataWrapperDto<PRIRONOR.Common.Data.ConfigValue>();
            PRIRONOR.Common.Data.ConfigValue cnfvtemp = new PRIRONOR.Common.Data.ConfigValue
            {
                Name = p.ConfigName,
                Value = p.ConfigValue
            };
            cnfv.Data = cnfvtemp;
            // ScaleTypeInfo travels in the wrapper's ScaleType.
            cnfv.ScaleType = p.ScaleTypeInfo;
            return cnfv;
        }

        /// <summary>
        /// The inbound direction sets only the name and value, with no store, creator or
        /// timestamps, and lists config_value as the only field to update.
        /// </summary>
        public DataWrapperDto<ScaleConfig> Convert(PRIRONOR.Common.Data.ConfigValue p)
        {
            List<string> fieldsList = new List<string>();
            DataWrapperDto<ScaleConfig> cnf = new DataWrapperDto<ScaleConfig>();
            ScaleConfig sc = new ScaleConfig
            {
                ConfigName = p.Name,
                ConfigValue = p.Value
            };
            
            fieldsList.Add("config_value");
            cnf.Data = sc;
            cnf.UpdateFields = fieldsList;
            return cnf;
        }
    }
}
