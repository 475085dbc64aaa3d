/*
 * Maps heading and footer entities to PRIRONOR HeadingFoot records through the generic transmitter
 * base class. Convert wraps each entity with a HeadingFootConverter, and CreateData packs the
 * converted records into one Data envelope. GetDataToDelete builds ID-only records from a text
 * selection. matchScaleType decides for each scale whether a converted record applies, using the
 * scale types that the converter stored in the wrapper. The class keeps no state beyond its
 * logger.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Enum;
using PRIRONOR.Common.Serialization;
using MTData=PRIRONOR.Common.Data;
using TransType = Landavio.Store.Domain.Enum.TransType;
using log4net;

namespace Landavio.Store.TaskServer.Transmission
{
    public class HeadingFootTransmitter : AbstractGenericTransmitter<HeadingFoot, MTData.HeadingFoot>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(HeadingFootTransmitter));

        /// <summary>
        /// Hands the class logger to the base class so its messages are attributed to this
        /// transmitter.
        /// </summary>
        protected override ILog Log { get { return log; } }

        protected override DataWrapperDto<MTData.HeadingFoot> Convert(HeadingFoot data, List<string> fields)
        {
            // A new converter is made on each call; the wrapper it returns carries both the record
            // and the scale types that matchScaleType later reads.
            IDataConverter<HeadingFoot, PRIRONOR.Common.Data.HeadingFoot> converter = new HeadingFootConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.HeadingFoot> xmlDataList)
        {
            MTData.Data data = new MTData.Data();

            data.HeadingFoot = xmlDataList.ToArray();

            return data;
        }

        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            // Null with delCount 0 is returned for selection type 0, for any type other than 3 or
            // 4, and when contentData is null or empty.
            MTData.Data data = null;
            delCount = 0;
            if (dataSelectionType == 0)
            {
                return data;
            }

            //header footer
            if (dataSelectionType == 3)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    int num;

                    // Type 3 reads an inclusive range written as start-end; a part that is not an
                    // integer becomes 0, so "5-x" yields [5, 0].
                    var ids = contentData.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries).Select(s => (Int32.TryParse(s, out num) ? num : 0)).ToArray();
                    // Anything other than exactly two parts, such as "7" or "1-2-3", yields no
                    // delete data.
                    if (ids.Length != 2)
                    {
                        return data;
                    }

                    var hfs = new List<PRIRONOR.Common.Data.HeadingFoot>();

                    // For "5-8" the loop adds IDs 5, 6, 7 and 8 and delCount becomes 4; when start
                    // exceeds end, as in "8-5", no IDs are added, but an empty Data envelope is
                    // still returned with delCount 0.
                    for (var i = ids[0]; i <= ids[1]; i++)
                    {
                        hfs.Add(new PRIRONOR.Common.Data.HeadingFoot() { ID = i });
                    }

                    delCount = hfs.Count;
                    data = new MTData.Data();
                    data.HeadingFoot = hfs.ToArray();
                    return data;
                }
                return data;
            }

            if (dataSelectionType == 4)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    int num;

                    // Type 4 reads a semicolon-separated list, keeping duplicates: "3;9;x" gives
                    // IDs 3, 9 and 0, with delCount 3.
                    var ids = contentData.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(s => (Int32.TryParse(s, out num) ? num : 0)).ToArray();
                    if (ids.Length == 0)
                    {
                        return data;
                    }

                    var hfs = new List<PRIRONOR.Common.Data.HeadingFoot>();

                    foreach (var id in ids)
                    {
                        hfs.Add(new PRIRONOR.Common.Data.HeadingFoot() { ID = id });
                    }

                    delCount = hfs.Count;
                    data = new MTData.Data();
                    data.HeadingFoot = hfs.ToArray();
                    return data;
                }
                return data;
            }

            return data;
        }

        protected override PRIRONOR.Common.Data.HeadingFoot matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.HeadingFoot> wrapper)
        {
            // The scale's sub-type ID is the match key, except that a scale whose type ID is
            // "bPro" is matched on "bPro" itself; null comes back when the wrapper's scale types
            // do not contain the key.
            var scaleType = s.SubType.Id;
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
