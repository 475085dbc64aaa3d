 /*
  * Converts PublicTrace entities into PublicTraceInfo records through PublicTraceConverter and
  * packs them into the PublicTraceInfo array of a Data envelope. Data selection is inherited, and
  * GetDataToDelete always returns null with a zero count. Each converted record goes to every
  * scale without a type check.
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
  	public class PublicTraceTransmitter :AbstractGenericTransmitter<PublicTrace,PublicTraceInfo>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(PublicTraceTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          /// <summary>
          /// A new converter is created on each call, and fields is passed through unchanged.
          /// </summary>
          protected override DataWrapperDto<PublicTraceInfo> Convert(PublicTrace data, List<string> fields)
          {
              IDataConverter<PublicTrace, PublicTraceInfo> converter = new PublicTraceConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PublicTraceInfo> xmlDataList)
          {
              return new Data { PublicTraceInfo = xmlDataList.ToArray<PublicTraceInfo>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              delCount = 0;
              return null;
          }

          protected override PublicTraceInfo matchScaleType(Scale s, DataWrapperDto<PublicTraceInfo> wrapper)
          {
              return wrapper.Data;
          }
  	}
  }
