using System.Collections.Generic;
using log4net;
using PRIRONOR.Common.Data;
using Scale = Landavio.Store.Domain.Entity.Scale;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// Sends the scale list (the scales the task names) to scales as Scale records, and retrieves
    /// the scale list a scale holds; what comes back is written by the Scale batch writer into the
    /// task's data folder.
    /// </summary>
    public class ScaleListTransmitter : AbstractGenericTransmitter<Scale, PRIRONOR.Common.Data.Scale>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScaleListTransmitter));

        protected override ILog Log => log;

        protected override DataWrapperDto<PRIRONOR.Common.Data.Scale> Convert(Scale data, List<string> fields)
        {
            IDataConverter<Scale, PRIRONOR.Common.Data.Scale> converter = new ScaleConverter();
            return converter.Convert(data, fields);
        }

        protected override Data CreateData(List<PRIRONOR.Common.Data.Scale> xmlDataList)
        {
            return new Data { Scale = xmlDataList.ToArray() };
        }

        /// <summary>
        /// Always null with delCount 0: only the whole list is deleted.
        /// </summary>
        protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            delCount = 0;
            return null;
        }

        /// <summary>
        /// The list goes to every scale, whatever its type.
        /// </summary>
        protected override PRIRONOR.Common.Data.Scale matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.Scale> wrapper)
        {
            return wrapper.Data;
        }
    }
}
