/*
 * Converts PLU group entities into PRIRONOR ItemGroup records with a PluGroupConverter and packs
 * them into one Data envelope. It also builds ID-only delete payloads from the task's text
 * selection for the generic transmitter base class. No scale-type filtering is applied, so every
 * scale receives every record.
 */
using System;
using System.Data;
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
    public class PluGroupTransmitter : AbstractGenericTransmitter<PluGroup, PRIRONOR.Common.Data.ItemGroup>, ITransmitter
    {      
        private static readonly ILog log = LogManager.GetLogger(typeof(PluGroupTransmitter));

        protected override ILog Log { get { return log; } }

        protected override DataWrapperDto<MTData.ItemGroup> Convert(PluGroup data, List<string> fields)
        {
            IDataConverter<PluGroup, PRIRONOR.Common.Data.ItemGroup> converter = new PluGroupConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.ItemGroup> xmlDataList)
        {
            MTData.Data data = new MTData.Data();

            data.ItemGroup = xmlDataList.ToArray();

            return data;
        }

        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            // Null with delCount 0 results for selection type 0, for any type other than 3 or 4,
            // and for null or empty contentData.
            MTData.Data data = null;
            delCount = 0;

            if (dataSelectionType == 0)
            {
                return data;
            }

            if (dataSelectionType == 3)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    int num;

                    // Type 3 needs exactly two dash-separated parts; a part that is not an integer
                    // becomes 0, so "10-y" yields IDs 10 and 0.
                    var ids = contentData.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries).Select(s => (Int32.TryParse(s, out num) ? num : 0)).ToArray();
                    if (ids.Length != 2)
                    {
                        return data;
                    }

                    var PluGroups = new List<PRIRONOR.Common.Data.ItemGroup>();
                    // Only the two endpoint IDs are sent, not the range between them, and delCount
                    // stays 0 on this path; "3-9" yields records 3 and 9.
                    PluGroups.Add(new MTData.ItemGroup() { ID = ids[0] });
                    PluGroups.Add(new PRIRONOR.Common.Data.ItemGroup() { ID = ids[1] });


                    data = new MTData.Data();
                    data.ItemGroup = PluGroups.ToArray();
                    return data;
                }
                return data;
            }

            if (dataSelectionType == 4)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    int num;

                    // Type 4 turns each semicolon-separated entry into one record, keeping
                    // duplicates, so "1;5;5" gives delCount 3.
                    var ids = contentData.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(s => (Int32.TryParse(s, out num) ? num : 0)).ToArray();
                    if (ids.Length == 0)
                    {
                        return data;
                    }

                    var PluGroups = new List<PRIRONOR.Common.Data.ItemGroup>();

                    foreach (var id in ids)
                    {
                        PluGroups.Add(new PRIRONOR.Common.Data.ItemGroup() { ID = id });
                    }

                    delCount = PluGroups.Count;
                    data = new MTData.Data();
                    data.ItemGroup = PluGroups.ToArray();
                    return data;
                }
                return data;
            }

            return data;
        }

        protected override PRIRONOR.Common.Data.ItemGroup matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.ItemGroup> wrapper)
        {
            // Item groups are not filtered by scale type.
            return wrapper.Data;
        }
    }
}
