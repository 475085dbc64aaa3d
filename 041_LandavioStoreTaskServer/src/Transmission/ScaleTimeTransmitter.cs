  /*
   * Pushes a device time setting to scales. GetDataToSend ignores the filter and returns one
   * string taken from the task's content data. ScaleTimeConverter turns that string into a
   * DeviceTime, CreateData puts it in Data.DeviceTime, and every scale receives the same record.
   * No delete payload is built.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using PRIRONOR.Common.Data;
  using Landavio.Store.Domain.Entity;
  using log4net;
  using Landavio.Store.Service;
  using Landavio.Store.Foundation;
  using System.Xml.Serialization;
  using Landavio.Store.Domain.Filter;
  using Scale = Landavio.Store.Domain.Entity.Scale;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class ScaleTimeTransmitter :AbstractGenericTransmitter<string,DeviceTime>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(ScaleTimeTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<DeviceTime> Convert(string data, List<string> fields)
          {
              IDataConverter<string, DeviceTime> converter = new ScaleTimeConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<DeviceTime> xmlDataList)
          {
              return new Data { DeviceTime = xmlDataList.ToArray<DeviceTime>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              delCount = 0;
              return null;
          }

          protected override IList<string> GetDataToSend(TransExec exec, IDataFilter filter)
          {
              IList<string> dataList = new List<string>();
              // Null or empty content falls back to the literal "true", so the list always holds
              // exactly one entry and a single DeviceTime is produced. What the string means is
              // left to ScaleTimeConverter.
              if (string.IsNullOrEmpty(exec.TaskTrans.ContentData))
              {
                  dataList.Add("true");
              }
              else
              {
                  dataList.Add(exec.TaskTrans.ContentData);
              }
              
              return dataList;
          }

          protected override DeviceTime matchScaleType(Scale s, DataWrapperDto<DeviceTime> wrapper)
          {
              return wrapper.Data;
          }
  	}
  }
