 /*
  * Sends store marks to scales as BranchText records. StoreMarkConverter maps each StoreMark, and
  * CreateData fills Data.BranchText. matchScaleType passes a record only to scales whose key
  * exactly matches the wrapper's ScaleType. GetDataToDelete returns null with a zero count for
  * every input.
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
  	public class StoreMarkTransmitter :AbstractGenericTransmitter<StoreMark,BranchText>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(StoreMarkTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<BranchText> Convert(StoreMark data, List<string> fields)
          {
              IDataConverter<StoreMark, BranchText> converter = new StoreMarkConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<BranchText> xmlDataList)
          {
              return new Data { BranchText = xmlDataList.ToArray<BranchText>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              Data deleteData = null;
              delCount = 0;
              return deleteData;
          }

          protected override BranchText matchScaleType(Scale s, DataWrapperDto<BranchText> wrapper)
          {
              // A scale whose ScaleType id is "bPro" is keyed as "bPro" whatever its subtype;
              // every other scale is keyed by its SubType id. A mismatch returns null for that
              // scale.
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
