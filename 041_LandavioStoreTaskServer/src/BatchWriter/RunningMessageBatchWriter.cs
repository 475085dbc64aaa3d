/*
 * Maps running-message records between the MTArchOneData payload and RunningMessage domain
 * entities, where both the transfer and the domain types share that name and so are fully
 * qualified. The upload Convert converts each incoming message, stamps it with the folder number
 * and version time, and collects it in a dictionary before filling the inherited resultDto with
 * entity and update-field pairs. The list Convert converts entities back and replaces the
 * payload's RunningMessage array. The other overload returns 0, and GetKeyList is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Transmission;
using PRIRONOR.Common.Data;

namespace Landavio.Store.TaskServer.BatchWriter
{
    public class RunningMessageBatchWriter : AbstractGenericBatchWriter<Landavio.Store.Domain.Entity.RunningMessage, PRIRONOR.Common.Data.RunningMessage>, IBatchWriter
    {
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
        public override int Convert(Data data, DateTime version, int folderNo,object[] arg)
        {
            IDataConverter<Landavio.Store.Domain.Entity.RunningMessage, PRIRONOR.Common.Data.RunningMessage> converter = new Landavio.Store.TaskServer.Transmission.RunningMessageConverter();
            // resultDto is reassigned on each call; with a null payload or a null RunningMessage
            // array it stays empty and 0 is returned.
            resultDto = new List<UpdateResultDto<Landavio.Store.Domain.Entity.RunningMessage>>();
            Dictionary<string,DataWrapperDto<Landavio.Store.Domain.Entity.RunningMessage>> uploadList =new Dictionary<string,DataWrapperDto<Landavio.Store.Domain.Entity.RunningMessage>>();
            if (data != null && ((MTArchOneData)data).RunningMessage != null)
            {
                foreach (PRIRONOR.Common.Data.RunningMessage runningMessage in ((MTArchOneData)data).RunningMessage)
                {
                    DataWrapperDto<Landavio.Store.Domain.Entity.RunningMessage> dateWrapperDto = converter.Convert(runningMessage);
                    // The folder number and version overwrite the converter's values, and the
                    // creation and modification times get the same timestamp.
                    dateWrapperDto.Data.FolderNo = folderNo;

                    dateWrapperDto.Data.CDatetime = version;
                    dateWrapperDto.Data.MDatetime = version;
                    // The key is the folder number alone, and every record has just been given the
                    // same folderNo. The dictionary therefore ends with a single entry: three
                    // messages for folder 4 all map to "4", only the last is kept, and the return
                    // value is 0 or 1.
                    uploadList[string.Format("{0}", dateWrapperDto.Data.FolderNo)] = dateWrapperDto;
                }
                foreach (KeyValuePair<string, Landavio.Store.TaskServer.Transmission.DataWrapperDto<Landavio.Store.Domain.Entity.RunningMessage>> keyValuePair in uploadList)
                {
                    UpdateResultDto<Landavio.Store.Domain.Entity.RunningMessage> updateResultDto = new UpdateResultDto<Landavio.Store.Domain.Entity.RunningMessage>();
                    updateResultDto.Entity = keyValuePair.Value.Data;
                    updateResultDto.UpdateFields = keyValuePair.Value.UpdateFields;
                    resultDto.Add(updateResultDto);
                }
            }

            return resultDto.Count;
        }
       
        public override int Convert(IList<object> list, Data data)
        {
            IDataConverter<Landavio.Store.Domain.Entity.RunningMessage, PRIRONOR.Common.Data.RunningMessage> converter = new RunningMessageConverter();
            List<PRIRONOR.Common.Data.RunningMessage> runningMessageList = new List<PRIRONOR.Common.Data.RunningMessage>();
            // A null or empty list leaves the payload array unchanged and returns 0; otherwise the
            // array is replaced outright.
            if (list != null && list.Count > 0)
            {
                foreach (object obj in list)
                {
                    // An element of another type becomes null via as before conversion.
                    PRIRONOR.Common.Data.RunningMessage runningMessage = converter.Convert(obj as Landavio.Store.Domain.Entity.RunningMessage).Data;
                    runningMessageList.Add(runningMessage);
                }
                ((MTArchOneData)data).RunningMessage = runningMessageList.ToArray();
            }
            return runningMessageList.Count;
        }
        public override void GetKeyList()
        {
        }
    }
}
