/*
 * Sends files by treating each item as a string and converting it to a PRIRONOR File record with a
 * FileConverter. CreateData wraps a batch in the File array of a Data payload. The strings to send
 * come from the values of the first field of a CommonFilter. No deletion payload is produced, and
 * every scale receives the same record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using Landavio.Store.Domain.Filter;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.TaskServer.Transmission
{
    public class FileTransmitter : AbstractGenericTransmitter<string, PRIRONOR.Common.Data.File>, ITransmitter
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(FileTransmitter));  

        protected override ILog Log
        {
            get
            {
                return log;
            }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.File> Convert(string data, List<string> fields)
        {
            IDataConverter<String, PRIRONOR.Common.Data.File> converter = new FileConverter();
            return converter.Convert(data, fields);
        }

        protected override Data CreateData(List<PRIRONOR.Common.Data.File> xmlDataList)
        {
            return new Data
            {
                File = xmlDataList.ToArray()
            };
        }

        /// <summary>
        /// No deletion form is defined for files, so this always returns null and reports 0.
        /// </summary>
        protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            delCount = 0;
            return null;
        }

        /// <summary>
        /// Reads FieldList[0].DataValueList from the filter and casts each value to string,
        /// preserving order. Any non-string value makes the cast throw InvalidCastException.
        /// </summary>
        protected override IList<string> GetDataToSend(TransExec exec, IDataFilter filter)
        {
            var cmmFilter = filter as CommonFilter;
            var objs = cmmFilter.FieldList[0].DataValueList;

            IList<string> ret = new List<string>();

            foreach (var o in objs)
            {
                ret.Add((String) o);
            }

            return ret;
        }

        /// <summary>
        /// Sends the converted record unchanged to any scale.
        /// </summary>
        protected override PRIRONOR.Common.Data.File matchScaleType(Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.File> wrapper)
        {
            return wrapper.Data;
        }
    }
}
