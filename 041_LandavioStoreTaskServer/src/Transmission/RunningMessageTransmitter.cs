 /*
  * Transmits running messages. RunningMessageConverter turns each domain RunningMessage entity
  * into the exchange-format RunningMessage of the same name, and the results are packed into
  * Data.RunningMessage. matchScaleType keeps a message only for scales whose key exactly equals
  * the wrapper's ScaleType. That key is "bPro" for scales of that type and the SubType id for all
  * others. GetDataToDelete checks the selection type but builds no payload on any path.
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
  using Landavio.Store.TaskServer.Util;

  namespace Landavio.Store.TaskServer.Transmission{
      public class RunningMessageTransmitter : AbstractGenericTransmitter<Landavio.Store.Domain.Entity.RunningMessage, PRIRONOR.Common.Data.RunningMessage>, ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(RunningMessageTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }
          protected override DataWrapperDto<PRIRONOR.Common.Data.RunningMessage> Convert(Landavio.Store.Domain.Entity.RunningMessage data, List<string> fields)
          {
              IDataConverter<Landavio.Store.Domain.Entity.RunningMessage, PRIRONOR.Common.Data.RunningMessage> converter = new RunningMessageConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PRIRONOR.Common.Data.RunningMessage> xmlDataList)
          {
              return new Data { RunningMessage = xmlDataList.ToArray<PRIRONOR.Common.Data.RunningMessage>() };
          }

          /// <summary>
          /// Every outcome returns null and leaves delCount at 0: ALL, RANGE with or without
          /// content, CONDITION and any other type.
          /// </summary>
          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              Data deleteData = null;
              delCount = 0;
              if (dataSelectionType == (int)DataSelectionType.ALL)
              {
                  return deleteData;
              }

              if (dataSelectionType == (int)DataSelectionType.RANGE)
              {
                  if (!string.IsNullOrEmpty(contentData))
                  {
                      return null;
                  }

                  return deleteData;

              }

              if (dataSelectionType == (int)DataSelectionType.CONDITION)
              {
                  return null;
              }

              return deleteData;
          }

          protected override PRIRONOR.Common.Data.RunningMessage matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.RunningMessage> wrapper)
          {
              // Example: a scale with ScaleType "bPro" gets key "bPro" whatever its subtype; a
              // scale of another type with SubType "0023" gets key "0023".
              var scaleType = s.SubType.Id;
              if (s.ScaleType.Id == "bPro")
              {
                  scaleType = "bPro";
              }
              // Exact match only. A wrapper aimed at one key is dropped, as null, for every scale
              // with a different key.
              if (wrapper.ScaleType == scaleType)
              {
                  return wrapper.Data;
              }
              return null;
          }
  	}
  }
