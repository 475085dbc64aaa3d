/*
 * Converts running messages between the stored RunningMessage entity and the RunningMessage type
 * in PRIRONOR.Common.Data, copying only the text. The using alias makes the unqualified name
 * RunningMessage mean the entity, so the library type is always written fully qualified.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Desktop.Common;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization;
using RunningMessage = Landavio.Store.Domain.Entity.RunningMessage;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// 支持Transmission的跑马灯转换器
    /// </summary>
    public class RunningMessageConverter :
        IDataConverter<RunningMessage, PRIRONOR.Common.Data.RunningMessage>
    {
        public DataWrapperDto<PRIRONOR.Common.Data.RunningMessage> Convert(RunningMessage p, List<string> fields)
        {
            DataWrapperDto<PRIRONOR.Common.Data.RunningMessage> ci = new DataWrapperDto<PRIRONOR.Common.Data.RunningMessage>();
            PRIRONOR.Common.Data.RunningMessage c = new PRIRONOR.Common.Data.RunningMessage
            {
                Text=p.Content
            };
            ci.Data = c;
            // The record's Id travels in the wrapper's ScaleType.
            ci.ScaleType = p.Id;
            return ci;
        }

        /// <summary>
        /// Builds a new message in the default store, stamped with the current user and time;
        /// content is the only field listed for update.
        /// </summary>
        public DataWrapperDto<RunningMessage> Convert(PRIRONOR.Common.Data.RunningMessage p)
        {
            List<string> updateFieldsList = new List<string>();
            updateFieldsList.Add("content");
            DataWrapperDto<RunningMessage> data = new DataWrapperDto<RunningMessage>();
            RunningMessage rm = new RunningMessage
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },//暂时设置成默认门店
                Content = p.Text,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            data.Data = rm;
            data.UpdateFields = updateFieldsList;
            return data;
        }
    }
}
