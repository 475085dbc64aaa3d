/*
 * Wraps a non-empty string as the DataFile of a new Firmware entity. Null or empty input returns
 * null, and the fields list is not consulted.
 */
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using System;
using System.Collections.Generic;

namespace Landavio.Store.TaskServer.Transmission
{
    public class FirmwareConverter : IDataConverter<string, Firmware>
    {
        public DataWrapperDto<Firmware> Convert(string data, List<string> fields)
        {
            DataWrapperDto<Firmware> wrap = new DataWrapperDto<Firmware>();
            Firmware file = new Firmware();
            if (string.IsNullOrEmpty(data)) return null;///文件内容
            
            // The string is stored as given. Unlike the file and image converters, it is not split
            // and no name is derived from it.
            file.DataFile = data;

            wrap.Data = file;

            return wrap;
        }

        public DataWrapperDto<string> Convert(Firmware p)
        {
            DataWrapperDto<string> wrap = new DataWrapperDto<string>();
            return wrap;
        }

    }
}
