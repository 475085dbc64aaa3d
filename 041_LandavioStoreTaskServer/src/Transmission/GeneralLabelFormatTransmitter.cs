/*
 * Converts domain GeneralLabelFormat entities to PRIRONOR records with a
 * GeneralLabelFormatConverter, and CreateData packs a batch into the GeneralLabelFormat array of a
 * Data payload. No deletion payload is produced. Unlike passing every record to every scale,
 * matchScaleType decides per scale whether a converted record applies, using the scale-type key
 * carried by the wrapper.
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
    public class GeneralLabelFormatTransmitter : AbstractGenericTransmitter<Domain.Entity.GeneralLabelFormat, PRIRONOR.Common.Data.GeneralLabelFormat>, ITransmitter
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(GeneralLabelFormatTransmitter));  

        protected override ILog Log
        {
            get
            {
                return log;
            }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.GeneralLabelFormat> Convert(Domain.Entity.GeneralLabelFormat data, List<string> fields)
        {
            IDataConverter<Domain.Entity.GeneralLabelFormat, PRIRONOR.Common.Data.GeneralLabelFormat> converter = new GeneralLabelFormatConverter();
            return converter.Convert(data, fields);
        }

        protected override Data CreateData(List<PRIRONOR.Common.Data.GeneralLabelFormat> xmlDataList)
        {
            return new Data
            {
                GeneralLabelFormat = xmlDataList.ToArray()
            };
        }

        /// <summary>
        /// Deletion is never built here, so the result is always null and delCount is 0.
        /// </summary>
        protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            var ret = (Data)null;
            delCount = 0;

            return ret;
        }

        /// <summary>
        /// The match key is the scale's SubType.Id, except that a scale whose ScaleType.Id is
        /// "bPro" uses "bPro" whatever its subtype. The record is returned when wrapper.ScaleType
        /// contains that key and null otherwise. For example, a non-"bPro" scale with subtype "A"
        /// gets the record only if wrapper.ScaleType contains "A".
        /// </summary>
        protected override PRIRONOR.Common.Data.GeneralLabelFormat matchScaleType(Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.GeneralLabelFormat> wrapper)
        {
            var scaleType = s.SubType.Id;
            if (s.ScaleType.Id == "bPro")
            {
                scaleType = "bPro";
            }

            if (wrapper.ScaleType.Contains(scaleType))
            {
                return wrapper.Data;
            }
            else
            {
                return null;
            }
        }
    }
}
