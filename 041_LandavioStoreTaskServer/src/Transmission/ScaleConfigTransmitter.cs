 /*
  * Sends scale configuration as ConfigValue records. ScaleConfigConverter maps each ScaleConfig,
  * CreateData fills Data.ConfigValue, and matchScaleType releases a value only to scales whose key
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
  	public class ScaleConfigTransmitter :AbstractGenericTransmitter<ScaleConfig,ConfigValue>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(ScaleConfigTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<ConfigValue> Convert(ScaleConfig data, List<string> fields)
          {
              IDataConverter<ScaleConfig, ConfigValue> converter = new ScaleConfigConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<ConfigValue> xmlDataList)
          {
              return new Data { ConfigValue = xmlDataList.ToArray<ConfigValue>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              Data deleteData = null;
              delCount = 0;
              return deleteData;
          }

          protected override ConfigValue matchScaleType(Scale s, DataWrapperDto<ConfigValue> wrapper)
          {
              // The key is "bPro" for any scale whose ScaleType id is "bPro", and the SubType id
              // otherwise. A mismatch yields null, so that scale gets nothing from this wrapper.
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
