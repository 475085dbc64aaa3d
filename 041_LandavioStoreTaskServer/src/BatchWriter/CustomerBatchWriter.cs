/*
 * Converts customer records between the MTArchOneData transfer object and Customer entities for
 * batch writing. The four-argument Convert fills resultDto, which the base class's BatchCreate
 * then sends to the data service, and the list Convert copies stored entities back into a transfer
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Service;
using Spring.Transaction.Support;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Transmission;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class CustomerBatchWriter : AbstractGenericBatchWriter<Customer, PRIRONOR.Common.Data.Customer>, IBatchWriter
    {
        public override int Convert(PRIRONOR.Common.Data.Data data, List<string> keyFieldList)
        {
            return 0;
        }

        #region IConverter
        public override int Convert(PRIRONOR.Common.Data.Data data, DateTime version, int folderNo, params object[] arg)
        {
            IDataConverter<Customer, PRIRONOR.Common.Data.Customer> converter = new CustomerConverter();
            // Replacing resultDto here drops any earlier batch, so a null data object or Customer
            // array leaves nothing to create and the method returns 0.
            resultDto = new List<UpdateResultDto<Customer>>();

            if (data != null && ((PRIRONOR.Common.Data.MTArchOneData)data).Customer != null)
            {
                Dictionary<string, DataWrapperDto<Customer>> entityDict = new Dictionary<string, DataWrapperDto<Customer>>();

                foreach (var dd in ((PRIRONOR.Common.Data.MTArchOneData)data).Customer)
                {
                    DataWrapperDto<Customer> wrapper = converter.Convert(dd);
                    // All customers in the batch share the caller's folder and take the version as
                    // both created and modified time.
                    wrapper.Data.FolderNo = folderNo;
                    wrapper.Data.CDatetime = version;
                    wrapper.Data.MDatetime = version;
                    // Because folderNo is fixed for the call, this key separates customers only by
                    // CustomerNo; records with CustomerNo 30 in folder 1 collapse to "1_30", and
                    // the last one wins.
                    entityDict[string.Format("{0}_{1}", wrapper.Data.FolderNo, wrapper.Data.CustomerNo)] = wrapper;
                }

                foreach (KeyValuePair<string, DataWrapperDto<Customer>> p in entityDict)
                {
                    UpdateResultDto<Customer> dto = new UpdateResultDto<Customer>()
                    {
                        Entity = p.Value.Data,
                        UpdateFields = p.Value.UpdateFields
                    };

                    resultDto.Add(dto);
                }
            }
            // The count reflects unique customers after that collapse.
            return resultDto.Count;
        }

        public override int Convert(IList<object> list, PRIRONOR.Common.Data.Data data)
        {
            IDataConverter<Customer, PRIRONOR.Common.Data.Customer> converter = new CustomerConverter();
            List<PRIRONOR.Common.Data.Customer> drs = new List<PRIRONOR.Common.Data.Customer>();
            // Data keeps its existing Customer array when the list is null or empty, and 0 is
            // returned.
            if (list != null && list.Count > 0)
            {
                foreach (var dd in list)
                {
                    // A null second argument is passed, and only the converted Data is kept.
                    PRIRONOR.Common.Data.Customer d = converter.Convert(dd as Customer, null).Data;
                    drs.Add(d);
                }
                ((PRIRONOR.Common.Data.MTArchOneData)data).Customer = drs.ToArray<PRIRONOR.Common.Data.Customer>();
            }
            return drs.Count;
        }
        #endregion


        public override void GetKeyList()
        {
        }
    }
}
