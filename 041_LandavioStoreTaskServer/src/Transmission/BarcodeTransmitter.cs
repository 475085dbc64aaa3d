/*
 * Specializes the generic transmitter for barcodes. BarcodeConverter builds the wrappers and a
 * scale's records are packed into Data.Barcode. In the default mode every barcode goes to every
 * scale, because matchScaleType keeps them all. Delete payloads are parsed from ContentData into
 * bare Barcode entries that carry only an ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.TaskServer.Transmission
{
    public class BarcodeTransmitter : AbstractGenericTransmitter<Barcode, PRIRONOR.Common.Data.Barcode>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(BarcodeTransmitter));

        protected override ILog Log
        {
            get { return log; }
        }

        protected override DataWrapperDto<PRIRONOR.Common.Data.Barcode> Convert(Barcode data, List<string> fields)
        {
            IDataConverter<Barcode, PRIRONOR.Common.Data.Barcode> converter = new BarcodeConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.Barcode> xmlDataList)
        {
            PRIRONOR.Common.Data.Data data = new PRIRONOR.Common.Data.Data
            {
                Barcode = xmlDataList.ToArray()
            };
            return data;
        }

        /// <summary>
        /// Type 0 yields no payload, since Delete then sends an apply command without a data file.
        /// Types 3 and 4 parse ContentData and turn any part that is not an integer into 0. Any
        /// other type yields null.
        /// </summary>
        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            PRIRONOR.Common.Data.Data data = null;
            delCount = 0;
            switch (dataSelectionType)
            {
                case 0:
                    break;
                case 3:
                    if (!string.IsNullOrEmpty(contentData))
                    {
                        // Type 3 needs exactly two hyphen-separated parts: "100-250" gives IDs 100
                        // and 250 and leaves delCount at 0, while "1-2-3" returns null.
                        int[] noArray = contentData.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(s => {
                                int result;
                                return int.TryParse(s, out result) ? result : 0;
                            }).ToArray();
                        if (noArray.Length != 2)
                        {
                            return data;
                        }

                        IList<PRIRONOR.Common.Data.Barcode> xmlDataList = new List<PRIRONOR.Common.Data.Barcode>();

                        xmlDataList.Add(new PRIRONOR.Common.Data.Barcode() { ID = noArray[0] });
                        xmlDataList.Add(new PRIRONOR.Common.Data.Barcode() { ID = noArray[1] });

                        data = new PRIRONOR.Common.Data.Data {
                            Barcode = xmlDataList.ToArray()
                        };
                    }
                    break;
                case 4:
                    if (!string.IsNullOrEmpty(contentData))
                    {
                        // Type 4 takes a semicolon list: "5;8;13" gives three entries and delCount
                        // 3, while ";;" leaves no parts and returns null.
                        int[] noArray = contentData.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                            .Select(s =>
                            {
                                int result;
                                return int.TryParse(s, out result) ? result : 0;
                            }).ToArray();
                        if (noArray.Length == 0)
                        {
                            return data;
                        }

                        IList<PRIRONOR.Common.Data.Barcode> xmlDataList = new List<PRIRONOR.Common.Data.Barcode>();

                        foreach (int no in noArray)
                        {
                            xmlDataList.Add(new PRIRONOR.Common.Data.Barcode() { ID = no });
                        }
                        delCount = xmlDataList.Count;

                        data = new PRIRONOR.Common.Data.Data {
                            Barcode = xmlDataList.ToArray()
                        };
                    }
                    break;
                default:
                    break;
            }
            return data;
        }

        /// <summary>
        /// Keeps every record, so barcodes are never filtered by scale type.
        /// </summary>
        protected override PRIRONOR.Common.Data.Barcode matchScaleType(Landavio.Store.Domain.Entity.Scale s, DataWrapperDto<PRIRONOR.Common.Data.Barcode> wrapper)
        {
            return wrapper.Data;
        }
    }
}
