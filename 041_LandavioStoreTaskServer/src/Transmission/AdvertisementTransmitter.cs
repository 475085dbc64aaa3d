/*
 * Specializes the generic transmitter for advertisements. AdvertisementConverter builds each
 * wrapper, a scale's records are packed into the Data.Advertisement array, and in the default mode
 * a record goes only to scales whose type key it lists. GetDataToDelete always returns null with a
 * count of 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.TaskServer.Transmission
{
    public class AdvertisementTransmitter : AbstractGenericTransmitter<Advertisement, PRIRONOR.Common.Data.Advertisement>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AdvertisementTransmitter));

        protected override ILog Log
        {
            get { return log; }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.Advertisement> Convert(Advertisement data, List<string> fields)
        {
            IDataConverter<Advertisement, PRIRONOR.Common.Data.Advertisement> converter = new AdvertisementConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.Advertisement> xmlDataList)
        {
            PRIRONOR.Common.Data.Data data = new PRIRONOR.Common.Data.Data
            {
                Advertisement = xmlDataList.ToArray()
            };
            return data;
        }
        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            delCount = 0;
            return null;
        }

        protected override PRIRONOR.Common.Data.Advertisement matchScaleType(Landavio.Store.Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.Advertisement> wrapper)
        {
            // The scale's sub-type id is the key, except on scales of type "bPro", which use
            // "bPro" itself. So a bPro scale takes any wrapper whose ScaleType contains "bPro",
            // whatever the scale's sub-type.
            string scaleType = s.SubType.Id;
            if (s.ScaleType.Id == "bPro")
            {
                scaleType = "bPro";
            }
            if (wrapper.ScaleType.Contains(scaleType))
            {
                return wrapper.Data;
            }
            return null;
        }
    }
}
