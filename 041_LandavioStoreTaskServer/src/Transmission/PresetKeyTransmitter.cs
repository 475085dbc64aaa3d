  /*
   * Sends preset-key keyboard definitions as PresetDefinition records through the
   * AbstractGenericTransmitter hooks. GetDataToSend fetches PskKeyboard rows with its own filter,
   * Convert maps each row through PresetKeyConverter, CreateData packs the results into Data, and
   * matchScaleType decides for each scale whether a wrapper's definition applies. GetDataToDelete
   * always returns null with a zero count.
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
  using Landavio.Store.Domain.Filter;
  using Landavio.Store.Domain.Business;
  using System.Xml.Serialization;
  using Landavio.Store.Desktop.Common;
  using Scale = Landavio.Store.Domain.Entity.Scale;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class PresetKeyTransmitter:AbstractGenericTransmitter<PskKeyboard,PresetDefinition>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(PresetKeyTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<PresetDefinition> Convert(PskKeyboard data, List<string> fields)
          {
              IDataConverter<PskKeyboard, PresetDefinition> converter = new PresetKeyConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PresetDefinition> xmlDataList)
          {
              return new Data { PresetDefinition = xmlDataList.ToArray<PresetDefinition>() };
          }

          protected override Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount)
          {
              delCount = 0;
              return null;
          }

          protected override IList<PskKeyboard> GetDataToSend(TransExec exec, IDataFilter filter)
          {
              // The incoming filter must be a CommonFilter. Any other type makes tmpfilter null,
              // and the FieldList read then throws NullReferenceException. Only FieldList is
              // copied into the PskKeyboardFilter, with isGetPskKey set.
              var tmpfilter = filter as CommonFilter;
              PskKeyboardFilter pskfilter = new PskKeyboardFilter()
              {
                  FieldList = tmpfilter.FieldList,
                  isGetPskKey = true
              };

              return DataService.List(pskfilter);
          }

          protected override PresetDefinition matchScaleType(Scale s, DataWrapperDto<PresetDefinition> wrapper)
          {
              // A definition goes to a scale in three cases: its ScaleType equals the scale's
              // SubType id; the scale's subtype is "0027" or "0033", whatever the definition; or
              // the scale is "0034" and the definition is one of the four listed ids. Example:
              // scale "0034" with definition "0024" matches, while scale "0034" with "0027"
              // returns null.
              if (wrapper.ScaleType == s.SubType.Id ||
                  s.SubType.Id == "0027" ||
                  s.SubType.Id == "0033" ||
                  (s.SubType.Id == "0034" && (wrapper.ScaleType == "0023" || wrapper.ScaleType == "0024" || wrapper.ScaleType == "0025" || wrapper.ScaleType == "0026")))
              {
                  return wrapper.Data;
              }
              return null;
          }
  	}
  }
