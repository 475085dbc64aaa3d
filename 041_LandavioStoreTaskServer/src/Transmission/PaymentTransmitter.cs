/*
 * Converts payment entities into PRIRONOR PaymentMethod records with a PaymentConverter and packs
 * them into one Data envelope. It also builds ID-only delete payloads from the task's text
 * selection for the generic transmitter base class. Payment records are not filtered by scale
 * type, so every scale receives them.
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
    public class PaymentTransmitter : AbstractGenericTransmitter<Payment, PRIRONOR.Common.Data.PaymentMethod>, ITransmitter
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PaymentTransmitter));

        protected override ILog Log { get { return log; } }

        protected override DataWrapperDto<MTData.PaymentMethod> Convert(Payment data, List<string> fields)
        {
            IDataConverter<Payment, PRIRONOR.Common.Data.PaymentMethod> converter = new PaymentConverter();
            return converter.Convert(data, fields);
        }

        protected override PRIRONOR.Common.Data.Data CreateData(List<PRIRONOR.Common.Data.PaymentMethod> xmlDataList)
        {
            MTData.Data data = new MTData.Data();

            data.PaymentMethod = xmlDataList.ToArray();

            return data;
        }

        protected override PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
        {
            // Selection type 0, any type other than 3 or 4, and null or empty contentData all give
            // null with delCount 0.
            MTData.Data data = null;
            delCount = 0;

            if (dataSelectionType == 0)
            {
                return data;
            }

            //tran、tender
            if( dataSelectionType == 3 )
            {
                if( !string.IsNullOrEmpty(contentData ) ){
                    int num;
                    
                    // Type 3 expects two numbers joined by a dash; parts that are not integers
                    // become 0, and any count other than two parts gives null.
                    var ids = contentData.Split(new string[]{"-"}, StringSplitOptions.RemoveEmptyEntries).Select(s=>(Int32.TryParse(s, out num)?num:0)).ToArray();
                    if( ids.Length != 2 ){
                        return data;
                    }

                    var Payments = new List<PRIRONOR.Common.Data.PaymentMethod>();
                    // Only the two given IDs go into the payload, not the values between them, so
                    // "2-6" yields IDs 2 and 6; delCount is left at 0 on this path.
                    Payments.Add(new PRIRONOR.Common.Data.PaymentMethod() { ID = ids[0] });
                    Payments.Add(new PRIRONOR.Common.Data.PaymentMethod() { ID = ids[1] });
                    

                    data = new MTData.Data();
                    data.PaymentMethod = Payments.ToArray();
                    return data;
                }
                return data;
            }

            if (dataSelectionType == 4)
            {
                if (!string.IsNullOrEmpty(contentData))
                {
                    int num;

                    // Type 4 reads semicolon-separated IDs, keeping duplicates: "4;7;7" gives
                    // three records and delCount 3, and an entry such as "a" becomes ID 0.
                    var ids = contentData.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(s => (Int32.TryParse(s, out num) ? num : 0)).ToArray();
                    if (ids.Length == 0)
                    {
                        return data;
                    }

                    var Payments = new List<PRIRONOR.Common.Data.PaymentMethod>();

                    foreach (var id in ids)
                    {
                        Payments.Add(new PRIRONOR.Common.Data.PaymentMethod() { ID = id });
                    }

                    delCount = Payments.Count;
                    data = new MTData.Data();
                    data.PaymentMethod = Payments.ToArray();
                    return data;
                }
                return data;
            }

            return data;
        }

        protected override PRIRONOR.Common.Data.PaymentMethod matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.PaymentMethod> wrapper)
        {
            // Every scale receives the record, whatever its type.
            return wrapper.Data;
        }
    }
}
