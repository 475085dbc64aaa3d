/*
 * Supplies the fast-tender overrides of a generic transmitter that sends domain FastTender
 * entities as PRIRONOR FastTender records. A FastTenderConverter converts each entity, and
 * CreateData packs a batch into the FastTender array of a Data payload. GetDataToDelete parses a
 * range or an ID list into FastTender records that hold only IDs for deletion. matchScaleType
 * gives every scale the unchanged record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using Landavio.Store.Domain.Filter;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.TaskServer.Transmission
{
    public class FastTenderTransmitter : AbstractGenericTransmitter<Domain.Entity.FastTender, PRIRONOR.Common.Data.FastTender>, ITransmitter
    {
        /// <summary>
        /// Static logger used by all instances and surfaced to the base class through Log.
        /// </summary>
        private readonly static ILog log = LogManager.GetLogger(typeof(FastTenderTransmitter));

        protected override ILog Log
        {
            get
            {
                return log;
            }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.FastTender> Convert(Domain.Entity.FastTender data, List<string> fields)
        {
            IDataConverter<Domain.Entity.FastTender, PRIRONOR.Common.Data.FastTender> converter = new FastTenderConverter();
            return converter.Convert(data, fields);
        }

        protected override Data CreateData(List<PRIRONOR.Common.Data.FastTender> xmlDataList)
        {
            return new Data
            {
                FastTender = xmlDataList.ToArray()
            };
        }

        /// <summary>
        /// Only types 3 and 4 with non-empty, well-formed content produce a payload. Everything
        /// else yields null and delCount 0.
        /// </summary>
        protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            var ret = (Data)null;
            delCount = 0;

            if (dataSelectionType == 0)
            {
                return ret;
            }
            else if (dataSelectionType == 3)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    //Check FastTender ID range value
                    var rng = contentData.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => int.TryParse(s, out int tmp) ? tmp : 0).ToArray();

                    // The text must split on '-' into exactly two values, so "1-8" gives [1, 8].
                    // "8" alone or "1-2-3" returns null. An unparsable value becomes 0.
                    if (rng.Length != 2)
                    {
                        return ret;
                    }

                    // Two records mark the range endpoints, and delCount remains 0 on this path.
                    var catInfoList = new List<PRIRONOR.Common.Data.FastTender> { new PRIRONOR.Common.Data.FastTender { ID = rng[0] }, new PRIRONOR.Common.Data.FastTender { ID = rng[1] } };
                    ret = new Data
                    {
                        FastTender = catInfoList.ToArray()
                    };

                    return ret;
                }

                return ret;
            }
            else if (dataSelectionType == 4)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    //Check FastTender ID List value
                    var arr = contentData.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => int.TryParse(s, out int tmp) ? tmp : 0).ToArray();

                    // "4;5" gives [4, 5], and "4;x" gives [4, 0]. Only a string of bare semicolons
                    // produces an empty array and returns null.
                    if (arr.Length == 0)
                    {
                        return ret;
                    }

                    var catInfoList = new List<PRIRONOR.Common.Data.FastTender>();
                    foreach (var id in arr)
                    {
                        catInfoList.Add(new PRIRONOR.Common.Data.FastTender { ID = id });
                    }
                    // Set to the count of listed IDs, including any zeros.
                    delCount = catInfoList.Count;
                    ret = new Data
                    {
                        FastTender = catInfoList.ToArray()
                    };

                    return ret;
                }

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns the converted record regardless of the scale passed in.
        /// </summary>
        protected override PRIRONOR.Common.Data.FastTender matchScaleType(Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.FastTender> wrapper)
        {
            return wrapper.Data;
        }
    }
}
