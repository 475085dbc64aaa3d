 /*
  * Converts PrivateTrace entities into PrivateTraceInfo records through PrivateTraceConverter and
  * packs them into the PrivateTraceInfo array of a Data envelope. It uses the inherited
  * GetDataToSend and never builds a delete payload: GetDataToDelete returns null with a zero
  * count. Every scale is offered each converted record without any check of its type.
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
  	public class PrivateTraceTransmitter :AbstractGenericTransmitter<PrivateTrace,PrivateTraceInfo>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(PrivateTraceTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }
          /// <summary>
          /// A new converter is created on each call, so records are converted independently;
          /// fields is passed through unchanged.
          /// </summary>
          protected override DataWrapperDto<PrivateTraceInfo> Convert(PrivateTrace data, List<string> fields)
          {
              IDataConverter<PrivateTrace, PrivateTraceInfo> converter = new PrivateTraceConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PrivateTraceInfo> xmlDataList)
          {
              return new Data { PrivateTraceInfo = xmlDataList.ToArray<PrivateTraceInfo>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              delCount = 0;
              return null;
          }

          protected override PrivateTraceInfo matchScaleType(Scale s, DataWrapperDto<PrivateTraceInfo> wrapper)
          {
              return wrapper.Data;
          }
  	}
  }
