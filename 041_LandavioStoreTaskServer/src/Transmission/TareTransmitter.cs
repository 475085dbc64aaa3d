/*
 * Supplies the Tare-specific hooks of the generic transmitter: converting a Tare entity to its
 * PRIRONOR payload through TareConverter, packing payloads into a PRIRONOR Data object, and
 * turning a delete selection into Tare records to delete. GetDataToDelete reads contentData as a
 * range string or a semicolon list depending on the selection type, and returns null whenever it
 * builds no records.
 */
namespace Landavio.Store.TaskServer.Transmission
{
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.Repository;
    using Landavio.Store.TaskServer.Util;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class TareTransmitter : AbstractGenericTransmitter<Tare, PRIRONOR.Common.Data.Tare>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TareTransmitter));

        protected override ILog Log => log;

        protected override DataWrapperDto<PRIRONOR.Common.Data.Tare> Convert(Tare data, List<string> fields)
        {
            // A new TareConverter is made on each call, and fields is handed on unchanged.
            IDataConverter<Tare, PRIRONOR.Common.Data.Tare> converter = new TareConverter();

            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.Tare> xmlDataList)
        {
            // ToArray copies the list, so later changes to xmlDataList do not reach the returned
            // Data.
            return new PRIRONOR.Common.Data.Data {
                Tare = xmlDataList.ToArray()
            };
        }

        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData , out int delCount)
        {
            PRIRONOR.Common.Data.Data deleteData = null;
            delCount = 0;

            // A plain Delete builds no records: the result is null and delCount stays 0.
            if (dataSelectionType == (int)DataSelectionType.Delete)
            {
                return deleteData;
            }

            if (dataSelectionType == (int)DataSelectionType.DeleteBetween)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    // Splits on '-' and drops empty parts; a part that is not an int becomes 0, so
                    // "3-7" gives [3, 7] and "a-7" gives [0, 7].
                    var values = contentData.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries).Select(s =>
                    {
                        int i;
                        return int.TryParse(s, out i) ? i : 0;
                    }).ToArray();

                    // Exactly two numbers are required, so "5" or "1-2-3" yields null; the two
                    // entries carry the range ends, and delCount stays 0.
                    if (values.Length != 2) return deleteData;
                    var wlist = new List<PRIRONOR.Common.Data.Tare>();
                    wlist.Add(new PRIRONOR.Common.Data.Tare() { ID = values[0] });
                    wlist.Add(new PRIRONOR.Common.Data.Tare() { ID = values[1] });
                    deleteData = new PRIRONOR.Common.Data.Data
                    {
                        Tare = wlist.ToArray()
                    };
                    return deleteData;
                } else
                {
                    return deleteData;
                }
            }

            if (dataSelectionType == (int)DataSelectionType.DeletePLU)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    // Empty parts are dropped, so "1;4;9;" gives three entries and ";;" gives
                    // none, which yields null.
                    string[] datas = contentData.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    if (datas.Length == 0)
                    {
                        return deleteData;
                    }
                    var wlist = new List<PRIRONOR.Common.Data.Tare>();
                    foreach (var pluNo in datas)
                    {
                        // int.Parse throws FormatException for a non-numeric entry such as "x", so
                        // the method ends without a result.
                        wlist.Add(new PRIRONOR.Common.Data.Tare() { ID = int.Parse(pluNo) });
                    }
                    // delCount is the number of listed IDs, for example 3 for "1;4;9".
                    delCount = wlist.Count;
                    deleteData = new PRIRONOR.Common.Data.Data
                    {
                        Tare = wlist.ToArray()
                    };
                    return deleteData;
                }
                else
                {
                    return deleteData;
                }
            }
            // Any other selection type yields null.
            return deleteData;
        }

        protected override PRIRONOR.Common.Data.Tare matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.Tare> wrapper)
        {
            // The scale is ignored, so every scale receives the same payload.
            return wrapper.Data;
        }
    }
}
