 /*
  * Transmits special prices, converting domain SpecialPrice entities into exchange-format
  * SpecialPrice records through SpecialPriceConverter. CreateData puts them in Data.SpecialPrice.
  * GetDataToSend loads the entities through a SpecialPriceFilter with isGetTarget set.
  * matchScaleType gives every record to every scale. GetDataToDelete builds delete payloads keyed
  * only by ID from the task's content text, as a "from-to" range or a ';'-separated ID list.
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
  using Scale = Landavio.Store.Domain.Entity.Scale;
  using Landavio.Store.TaskServer.Util;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class SpecialPriceTransmitter :AbstractGenericTransmitter<Landavio.Store.Domain.Entity.SpecialPrice,PRIRONOR.Common.Data.SpecialPrice>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(SpecialPriceTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          protected override DataWrapperDto<PRIRONOR.Common.Data.SpecialPrice> Convert(Landavio.Store.Domain.Entity.SpecialPrice data, List<string> fields)
          {
              IDataConverter<Landavio.Store.Domain.Entity.SpecialPrice, PRIRONOR.Common.Data.SpecialPrice> converter = new SpecialPriceConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PRIRONOR.Common.Data.SpecialPrice> xmlDataList)
          {
              return new Data { SpecialPrice = xmlDataList.ToArray<PRIRONOR.Common.Data.SpecialPrice>() };
          }

          /// <summary>
          /// Returns null with delCount 0 for ALL, for unrecognised selection types, for empty
          /// content, and for a RANGE that does not give exactly two numbers.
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
                      int n;
                      // A range bound that is not a number becomes 0. Example: "5-9" gives IDs 5
                      // and 9, while "5" returns null.
                      int[] range = contentData.Split(new string[] { "-", }, StringSplitOptions.RemoveEmptyEntries).Select<string, int>(s => int.TryParse(s, out n) ? n : 0).ToArray();
                      if (range.Length != 2)
                      {
                          return deleteData;
                      }

                      // Only the two end IDs are sent, not the IDs between them, and delCount
                      // stays 0 on this path.
                      List<PRIRONOR.Common.Data.SpecialPrice> deleteList = new List<PRIRONOR.Common.Data.SpecialPrice>();
                      deleteList.Add(new PRIRONOR.Common.Data.SpecialPrice
                      {
                          ID = range[0]
                      });
                      deleteList.Add(new PRIRONOR.Common.Data.SpecialPrice
                      {
                          ID = range[1]
                      });

                      deleteData = new Data
                      {
                          SpecialPrice = deleteList.ToArray()
                      };
                      return deleteData;
                  }

                  return deleteData;

              }

              if (dataSelectionType == (int)DataSelectionType.CONDITION)
              {
                  if (!string.IsNullOrEmpty(contentData))
                  {
                      int n;
                      // Every ';'-separated piece becomes one ID, and a piece that fails to parse
                      // becomes 0 rather than being dropped. Example: "4;12" yields IDs 4 and 12.
                      int[] contents = contentData.Split(new string[] { ";", }, StringSplitOptions.RemoveEmptyEntries).Select<string, int>(s => int.TryParse(s, out n) ? n : 0).ToArray();
                      if (contents.Length == 0)
                      {
                          return deleteData;
                      }

                      List<PRIRONOR.Common.Data.SpecialPrice> deleteList = new List<PRIRONOR.Common.Data.SpecialPrice>();
                      foreach (var c in contents)
                      {
                          deleteList.Add(new PRIRONOR.Common.Data.SpecialPrice
                          {
                              ID = c
                          });
                      }

                      // delCount equals the number of pieces kept, for example 2 for "4;12".
                      delCount = deleteList.Count;
                      deleteData = new Data
                      {
                          SpecialPrice = deleteList.ToArray()
                      };
                      return deleteData;


                  }

                  return deleteData;
              }
          
              return deleteData;
          }

          protected override IList<Landavio.Store.Domain.Entity.SpecialPrice> GetDataToSend(TransExec exec, IDataFilter filter)
          {
              // Requires a CommonFilter; any other type makes tmpfilter null, and reading
              // FieldList then throws. Only FieldList is copied, with isGetTarget switched on.
              var tmpfilter = filter as CommonFilter;
              SpecialPriceFilter specialPriceFilter = new SpecialPriceFilter()
              {
                  FieldList = tmpfilter.FieldList,
                  isGetTarget = true
              };

              return DataService.List(specialPriceFilter);
          }

          protected override PRIRONOR.Common.Data.SpecialPrice matchScaleType(Scale s, DataWrapperDto<PRIRONOR.Common.Data.SpecialPrice> wrapper)
          {
              return wrapper.Data;
          }
  	}
  }
