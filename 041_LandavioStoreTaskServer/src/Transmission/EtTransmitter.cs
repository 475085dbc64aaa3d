/*
 * Supplies the overrides of a generic transmitter that converts domain Et entities into PRIRONOR
 * ExtraText records through an EtConverter. CreateData puts a batch into the ExtraText array of a
 * Data payload. For deletion, each ExtraText record pairs an ID with a DepartmentID. The range
 * form carries the department after a comma, and list entries put the department first. Every
 * scale gets the converted record as is.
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
    public class EtTransmitter : AbstractGenericTransmitter<Domain.Entity.Et, PRIRONOR.Common.Data.ExtraText>, ITransmitter
    {
        /// <summary>
        /// A static logger shared by every instance, supplied to the base class via Log.
        /// </summary>
        private readonly static ILog log = LogManager.GetLogger(typeof(EtTransmitter));  

        protected override ILog Log
        {
            get
            {
                return log;
            }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.ExtraText> Convert(Domain.Entity.Et data, List<string> fields)
        {
            IDataConverter<Domain.Entity.Et, PRIRONOR.Common.Data.ExtraText> converter = new EtConverter();
            return converter.Convert(data, fields);
        }

        protected override Data CreateData(List<PRIRONOR.Common.Data.ExtraText> xmlDataList)
        {
            return new Data
            {
                ExtraText = xmlDataList.ToArray()
            };
        }

        /// <summary>
        /// Returns null with delCount 0 for type 0, unknown types, empty content, or content that
        /// fails the format checks below.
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
                    //Check Et ID range value
                    var split = contentData.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // The range form is "range" or "range,dept". Three or more comma parts, or
                    // nothing but commas, returns null.
                    if (split.Length > 2 || split.Length == 0)
                    {
                        return ret;
                    }

                    var deptId = 0;

                    // Without a department part, deptId stays 0. A department part that fails to
                    // parse is also 0, because TryParse sets its out value to 0 on failure.
                    if (split.Length == 2)
                    {
                        int.TryParse(split[1], out deptId);
                    }

                    var rng = split[0].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => int.TryParse(s, out int tmp) ? tmp : 0).ToArray();

                    // "10-20,3" gives rng [10, 20] with deptId 3. "10,3" gives only [10] and
                    // returns null.
                    if (rng.Length != 2)
                    {
                        return ret;
                    }

                    // Both endpoint records carry the same department, and delCount stays 0 for
                    // ranges.
                    var catInfoList = new List<PRIRONOR.Common.Data.ExtraText> { new PRIRONOR.Common.Data.ExtraText { ID = rng[0],
                        DepartmentID = deptId}, new PRIRONOR.Common.Data.ExtraText { ID = rng[1], DepartmentID = deptId} };
                    ret = new Data
                    {
                        ExtraText = catInfoList.ToArray()
                    };

                    return ret;
                }

                return ret;
            }
            else if (dataSelectionType == 4)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    //Check Et ID List value
                    var split = contentData.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                    // Entries are split on ';' first, and each entry is then split on ',' into a
                    // department and an ID.
                    if (split.Length == 0)
                    {
                        return ret;
                    }

                    var catInfoList = new List<PRIRONOR.Common.Data.ExtraText>();
                    foreach (var rng in split)
                    {
                        var lst = rng.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                                .Select(s => int.TryParse(s, out int tmp) ? tmp : 0).ToArray();

                        // An entry with exactly two values is kept with the first as the
                        // department and the second as the ID. So "3,10;3,11;4" yields (dept 3, ID
                        // 10) and (dept 3, ID 11), and the lone "4" is skipped.
                        if (lst.Length == 2)
                        {
                            catInfoList.Add(new PRIRONOR.Common.Data.ExtraText { ID = lst[1], DepartmentID = lst[0] });
                        }
                    }
                    // Counts only the kept pairs, 2 in the example above. If no entry has two
                    // values, the result is a Data with an empty array and delCount 0, not null.
                    delCount = catInfoList.Count;
                    ret = new Data
                    {
                        ExtraText = catInfoList.ToArray()
                    };               

                    return ret;
                }

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Applies no scale filtering and returns the converted record.
        /// </summary>
        protected override PRIRONOR.Common.Data.ExtraText matchScaleType(Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.ExtraText> wrapper)
        {
            return wrapper.Data;
        }
    }
}
