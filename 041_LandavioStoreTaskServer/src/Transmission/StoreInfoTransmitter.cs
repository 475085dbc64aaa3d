 /*
  * Sends store information, mapping each domain StoreInfo entity through StoreInfoConverter into
  * the exchange-format StoreInfo and packing the results into Data.StoreInfo. matchScaleType
  * releases a record only to a scale whose key exactly equals the wrapper's ScaleType.
  * GetDataToDelete returns null with a zero count for every input.
  */
 using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using PRIRONOR.Common.Data;
  using Landavio.Store.Domain.Entity;
  using log4net;
  using Landavio.Store.Service;
  using Scale = Landavio.Store.Domain.Entity.Scale;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class StoreInfoTransmitter :AbstractGenericTransmitter<Landavio.Store.Domain.Entity.StoreInfo,PRIRONOR.Common.Data.StoreInfo>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(StoreInfoTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<PRIRONOR.Common.Data.StoreInfo> Convert(Landavio.Store.Domain.Entity.StoreInfo data, List<string> fields)
          {
              IDataConverter<Landavio.Store.Domain.Entity.StoreInfo, PRIRONOR.Common.Data.StoreInfo> converter = new StoreInfoConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PRIRONOR.Common.Data.StoreInfo> xmlDataList)
          {
              return new Data { StoreInfo = xmlDataList.ToArray<PRIRONOR.Common.Data.StoreInfo>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              Data deleteData = null;
              delCount = 0;
              return deleteData;
          }

          protected override PRIRONOR.Common.Data.StoreInfo matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.StoreInfo> wrapper)
          {
              // The key is "bPro" for any scale whose ScaleType id is "bPro", and the SubType id
              // otherwise. Example: a non-"bPro" scale with SubType "0023" matches only wrappers
              // whose ScaleType is "0023". Any other scale gets null.
              var scaleType = s.SubType.Id;
              if (s.ScaleType.Id == "bPro")
              {
                  scaleType = "bPro";
              }
              if (wrapper.ScaleType == scaleType)
              {
                  return wrapper.Data;
              }
              return null;
          }
  	}
  }
