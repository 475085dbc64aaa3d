/*
 * Maps vendor data between the payload's User array, aliased to the transfer User type, and Vendor
 * domain entities. The versioned Convert turns each User into a Vendor, stamps it with the folder
 * number and version time, and keeps one per folder and vendor number. It then fills the inherited
 * resultDto with entity and update-field pairs. The list Convert converts Vendor entities back
 * into User records and replaces the payload array. The keyFieldList overload returns 0, and
 * GetKeyList is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;
using User = PRIRONOR.Common.Data.User;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class VendorBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.Vendor, PRIRONOR.Common.Data.User>, IBatchWriter
    {

        /// <summary>
        /// Returns 0 and does not read its arguments.
        /// </summary>
        public override int Convert(Data data, List<string> keyFieldList)
        {
            return 0;
        }
        /// <summary>
        /// 将Data 转换成 Domain Entity
        /// </summary>
        /// <param name="data"></param>
        /// <param name="version"></param>
        /// <param name="folderNo"></param>
        /// <param name="arg"></param>       
        /// <returns></returns>
        public override int Convert(Data data, DateTime version, int folderNo, object[] arg)
        {
            IDataConverter<Landavio.Store.Domain.Entity.Vendor, PRIRONOR.Common.Data.User> converter = new VendorConverter();
            // resultDto is reassigned each call; a null payload or a null User array leaves it
            // empty and returns 0.
            resultDto = new List<UpdateResultDto<Vendor>>();
            if (data != null && ((MTArchOneData)data).User != null)
            {
                Dictionary<string, DataWrapperDto<Vendor>> uploadList = new Dictionary<string, DataWrapperDto<Vendor>>();
                foreach (User user in ((MTArchOneData)data).User)
                {
                    DataWrapperDto<Landavio.Store.Domain.Entity.Vendor> dataWrapperDto = converter.Convert(user);

                    // The folder number and version overwrite the converted entity's values, and
                    // both timestamps take the version.
                    dataWrapperDto.Data.FolderNo = folderNo;

                    dataWrapperDto.Data.CDatetime = version;
                    dataWrapperDto.Data.MDatetime = version;
                    // The key is folder and vendor number, for example folder 4 and vendor 9 give
                    // "4_9". A later User with the same vendor number replaces the earlier one.
                    uploadList[string.Format("{0}_{1}", dataWrapperDto.Data.FolderNo, dataWrapperDto.Data.VendorNo)] = dataWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.Vendor>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Vendor> updateResultDto = new UpdateResultDto<Vendor>();
                    updateResultDto.Entity = keyValuePair.Value.Data;
                    updateResultDto.UpdateFields = keyValuePair.Value.UpdateFields;
                    resultDto.Add(updateResultDto);
                }
            }

            return resultDto.Count; ;
        }
        
        /// <summary>
        /// 将Domain Entity 转换成 data
        /// </summary>
        /// <param name="list"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Landavio.Store.Domain.Entity.Vendor, PRIRONOR.Common.Data.User> converter = new VendorConverter();
            List<PRIRONOR.Common.Data.User> userList = new List<PRIRONOR.Common.Data.User>();
            // A null or empty list keeps the payload's User array and returns 0; otherwise the
            // array is replaced outright.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // An element that is not a Vendor is passed to the converter as null.
                    PRIRONOR.Common.Data.User user = converter.Convert(obj as Landavio.Store.Domain.Entity.Vendor).Data;
                    userList.Add(user);
                }
                ((MTArchOneData)data).User = userList.ToArray();
            }
            return userList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
