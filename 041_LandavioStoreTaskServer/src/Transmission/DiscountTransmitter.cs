/*
 * Supplies the discount overrides of a generic transmitter that turns domain Discount entities
 * into PRIRONOR Discount records. A DiscountConverter converts each entity, and CreateData puts a
 * batch into the Discount array of a Data payload. GetDataToDelete builds ID-only Discount records
 * from a selection type and a text argument, covering either a range or a list. matchScaleType
 * hands every scale the same converted record.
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
    public class DiscountTransmitter : AbstractGenericTransmitter<Domain.Entity.Discount, PRIRONOR.Common.Data.Discount>, ITransmitter
    {
        /// <summary>
        /// Static logger shared by all instances and returned by the Log override.
        /// </summary>
        private readonly static ILog log = LogManager.GetLogger(typeof(DiscountTransmitter));  

        protected override ILog Log
        {
            get
            {
                return log;
            }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.Discount> Convert(Domain.Entity.Discount data, List<string> fields)
        {
            IDataConverter<Domain.Entity.Discount, PRIRONOR.Common.Data.Discount> converter = new DiscountConverter();
            return converter.Convert(data, fields);
        }

        protected override Data CreateData(List<PRIRONOR.Common.Data.Discount> xmlDataList)
        {
            return new Data
            {
                Discount = xmlDataList.ToArray()
            };
        }

        /// <summary>
        /// Gives null and a delCount of 0 unless the type is 3 or 4 and contentData parses into a
        /// usable range or list.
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
                    //Check Discount ID range value
                    var rng = contentData.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => int.TryParse(s, out int tmp) ? tmp : 0).ToArray();

                    // Exactly two values are needed after splitting on '-' with empty parts
                    // removed. "20-30" gives [20, 30], and "20-30-40" returns null. A value that
                    // fails to parse is 0, so "a-30" gives [0, 30].
                    if (rng.Length != 2)
                    {
                        return ret;
                    }

                    // The range is expressed as two records for its endpoints. delCount stays 0
                    // for ranges.
                    var catInfoList = new List<PRIRONOR.Common.Data.Discount> { new PRIRONOR.Common.Data.Discount { ID = rng[0] }, new PRIRONOR.Common.Data.Discount { ID = rng[1] } };
                    ret = new Data
                    {
                        Discount = catInfoList.ToArray()
                    };               

                    return ret;
                }

                return ret;
            }
            else if (dataSelectionType == 4)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    //Check Discount ID List value
                    var arr = contentData.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => int.TryParse(s, out int tmp) ? tmp : 0).ToArray();

                    // "1;;6" gives [1, 6], because the empty entry is removed. "1;q" gives [1, 0].
                    if (arr.Length == 0)
                    {
                        return ret;
                    }

                    var catInfoList = new List<PRIRONOR.Common.Data.Discount>();
                    foreach (var id in arr)
                    {
                        catInfoList.Add(new PRIRONOR.Common.Data.Discount { ID = id });
                    }
                    // One deletion is counted per listed ID, including zeros from unparsable
                    // tokens.
                    delCount = catInfoList.Count;
                    ret = new Data
                    {
                        Discount = catInfoList.ToArray()
                    };               

                    return ret;
                }

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Does no per-scale selection and returns the converted record.
        /// </summary>
        protected override PRIRONOR.Common.Data.Discount matchScaleType(Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.Discount> wrapper)
        {
            return wrapper.Data;
        }
    }
}
