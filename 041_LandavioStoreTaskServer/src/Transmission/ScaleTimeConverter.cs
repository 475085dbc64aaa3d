/*
 * Turns a device-time string into a DeviceTime wrapper: the exact text "true" requests time
 * adjustment, and any other value, null included, is kept as the device time with AdjustTime
 * false.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.Transmission
{
    public class ScaleTimeConverter : IDataConverter<string, DeviceTime>
    {
        public DataWrapperDto<DeviceTime> Convert(string data, List<string> fields)
        {
            var result = new DataWrapperDto<DeviceTime>();
            var retDataWrapper = new DeviceTime();
            // The comparison is case-sensitive, so True or TRUE are treated as a time value.
            if (data == "true")
            {
                retDataWrapper.AdjustTime = true;
            }
            else
            {
                retDataWrapper.AdjustTime = false;
                retDataWrapper.DeviceTime1 = data;
            }
            result.Data = retDataWrapper;
            return result;
        }

        public DataWrapperDto<string> Convert(DeviceTime p)
        {
            var result = new DataWrapperDto<string>();
            return result;
        }
    }
}
