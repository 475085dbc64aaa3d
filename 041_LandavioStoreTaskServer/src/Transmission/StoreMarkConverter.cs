/*
 * Converts store marks between the domain entity and the device branch-text type, where the entity
 * Id packs a scale type and a numeric text ID together.
 */
using System;
using System.Collections.Generic;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.TaskServer.Transmission
{
    using Data = DataWrapperDto<BranchText>;
    using StoreMarkInfo = PRIRONOR.Common.Data.BranchText;
    using StoreMarkDTO = Landavio.Store.Domain.Entity.StoreMark;
    using Landavio.Store.Desktop.Common;

    public class StoreMarkConverter : IDataConverter<StoreMarkDTO, PRIRONOR.Common.Data.BranchText>
    {
        /// <summary>
        /// 转换为数据传输对象
        /// </summary>
        public DataWrapperDto<PRIRONOR.Common.Data.BranchText> Convert(StoreMarkDTO p, List<string> fields)
        {
            Data result = new Data();

            StoreMarkInfo dto = new StoreMarkInfo();
            // The Id is split on underscores, skipping empty pieces: A_3 gives ScaleType A and ID
            // 3, while A alone keeps the default ID. A non-numeric second piece makes Int32.Parse
            // throw FormatException.
            var arrItems = p.Id.Split(new string[] { "_" },StringSplitOptions.RemoveEmptyEntries);
            if (arrItems.Length == 2)
            {
                dto.ID=Int32.Parse(arrItems[1]);
            }
            dto.Text = p.Mark;
            result.Data = dto;
            result.ScaleType = arrItems[0];
            return result;
        }

        /// <summary>
        /// 转换为实体
        /// </summary>
        public DataWrapperDto<StoreMarkDTO> Convert(StoreMarkInfo p)
        {
            // Only the mark text and audit fields are filled, and no UpdateFields list is set.
            DataWrapperDto<StoreMarkDTO> result = new DataWrapperDto<StoreMarkDTO>();

            StoreMarkDTO dto = new StoreMarkDTO()
            {
                Zone = new Zone() { Id = CommonMethods.DefaultStoreID },
                Mark = p.Text,
                Creator = CurrentUser.Id,
                CDatetime = DateTime.Now,
                CLocation = 0,
                MDatetime = DateTime.Now
            };
            result.Data = dto;
            return result;
        }
    }
}
