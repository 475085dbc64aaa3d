/*
 * Converts PLU records between the MTArchOneData payload's Item array and Plu entities through
 * PluConverter. Incoming items get the folder and version stamped on them and are keyed by folder,
 * department and PLU number. They are then gathered in the inherited resultDto list. The reverse
 * Convert replaces the Item array with converted entities.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class PluBatchWriter : AbstractGenericBatchWriter<Plu, Item>, IBatchWriter
    {
        /// <summary>
        /// Always returns 0 without converting anything.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList){ return 0; }

        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            // resultDto starts empty on each call, so a missing Item array returns 0.
            resultDto = new List<Domain.Business.UpdateResultDto<Plu>>();

            IDataConverter<Plu, Item> converter = new PluConverter();

            if (data != null && ((MTArchOneData)data).Item != null)
            {
                var dataDictionary = new Dictionary<string, DataWrapperDto<Plu>>();

                foreach (var dto in ((MTArchOneData)data).Item)
                {
                    var returnData = converter.Convert(dto);
                    returnData.Data.FolderNo = folderNo;
                    returnData.Data.CDatetime = version;
                    returnData.Data.MDatetime = version;

                    // The department number is part of the key, so the same PluNo in two
                    // departments is kept twice: in folder 5, dept 2 PLU 100 and dept 3 PLU 100
                    // give "5_2_100" and "5_3_100". A repeated department and PLU pair keeps only
                    // the last record.
                    dataDictionary[$"{returnData.Data.FolderNo}_{returnData.Data.DeptNo}_{returnData.Data.PluNo}"] = returnData;
                }

                foreach (var data2 in dataDictionary)
                {
                    var dto = new Domain.Business.UpdateResultDto<Plu>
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
            IDataConverter<Plu, Item> converter = new PluConverter();

            var items = new List<Item>();

            // With a null or empty list data is not touched and 0 is returned. Otherwise the
            // payload's Item array is overwritten.
            if (list != null && list.Count > 0)
            {
                foreach (var entity in list)
                {
                    var returnData = converter.Convert(entity as Plu, null).Data;
                    items.Add(returnData);
                }
                ((MTArchOneData)data).Item = items.ToArray();
            }
            return items.Count;
        }

        public override void GetKeyList(){}
    }
}
