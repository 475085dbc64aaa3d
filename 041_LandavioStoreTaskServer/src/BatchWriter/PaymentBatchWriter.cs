/*
 * Converts payment-method records between the MTArchOneData payload's PaymentMethod array and
 * Payment entities through PaymentConverter. Incoming records are stamped with the folder and
 * version and deduplicated per folder and PaymentNo. They are then exposed through the inherited
 * resultDto list. The list-taking Convert rebuilds the PaymentMethod array from Payment entities.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PaymentBatchWriter : AbstractGenericBatchWriter<Payment, PRIRONOR.Common.Data.PaymentMethod>, IBatchWriter
    {
        /// <summary>
        /// This overload does no work and returns 0.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // A fresh result list per call, so a null payload or PaymentMethod array gives an
            // empty list and 0.
            resultDto = new List<Domain.Business.UpdateResultDto<Payment>>();

            IDataConverter<Payment, PRIRONOR.Common.Data.PaymentMethod> converter = new PaymentConverter();

            // data is cast directly, so it must be an MTArchOneData or the cast throws
            // InvalidCastException.
            if (data != null && ((MTArchOneData)data).PaymentMethod != null)
            {
                var dataDictionary = new Dictionary<string, DataWrapperDto<Payment>>();

                foreach (var dto in ((MTArchOneData)data).PaymentMethod)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // All records share folderNo, so duplicates by PaymentNo collapse to the last
                    // one read: PaymentNo 7 appearing twice in folder 1 becomes a single "1_7"
                    // entry.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.PaymentNo}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<Payment>
                    {
                        Entity = data2.Value.Data,
                        UpdateFields = data2.Value.UpdateFields
                    };
                    resultDto.Add(dto);
                }
            }
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Payment, PRIRONOR.Common.Data.PaymentMethod> converter = new PaymentConverter();

            var payment = new List<PRIRONOR.Common.Data.PaymentMethod>();

            // For a null or empty list the existing PaymentMethod array stays as it was and 0 is
            // returned.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as Payment, null).Data;
                    payment.Add(returnData);
                }
                ((MTArchOneData)data).PaymentMethod = payment.ToArray();
            }
            return payment.Count;
        }

        public override void GetKeyList(){}
    }
}
