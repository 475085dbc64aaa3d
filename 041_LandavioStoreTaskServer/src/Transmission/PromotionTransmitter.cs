 /*
  * Transmits promotions as PromotionRule records and builds PromotionRule delete payloads keyed
  * only by ID. GetDataToSend loads Promotion entities through a PromotionFilter with isGetSub set,
  * and Convert maps each one through PromotionConverter. CreateData puts the list in
  * Data.PromotionRule, and matchScaleType sends every rule to every scale. GetDataToDelete reads
  * the task's content text, whose format depends on the selection type.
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
  using Scale = Landavio.Store.Domain.Entity.Scale;
  using Landavio.Store.TaskServer.Util;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class PromotionTransmitter :AbstractGenericTransmitter<Promotion,PromotionRule>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(PromotionTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }
          protected override DataWrapperDto<PromotionRule> Convert(Promotion data, List<string> fields)
          {
              IDataConverter<Promotion, PromotionRule> converter = new PromotionConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<PromotionRule> xmlDataList)
          {
              return new Data { PromotionRule = xmlDataList.ToArray<PromotionRule>() };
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
                      // RANGE content is "from-to", and a bound that is not a number becomes 0.
                      // Example: "10-20" gives IDs 10 and 20, while "10" or "10-20-30" returns
                      // null.
                      int[] range = contentData.Split(new string[] { "-", }, StringSplitOptions.RemoveEmptyEntries).Select<string, int>(s => int.TryParse(s, out n) ? n : 0).ToArray();
                      if (range.Length != 2)
                      {
                          return deleteData;
                      }

                      // Only the two end IDs are listed, and delCount stays 0 on this path.
                      List<PromotionRule> deleteList = new List<PromotionRule>();
                      deleteList.Add(new PromotionRule
                      {
                          ID = range[0]
                      });
                      deleteList.Add(new PromotionRule
                      {
                          ID = range[1]
                      });

                      deleteData = new Data
                      {
                          PromotionRule = deleteList.ToArray()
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
                      // CONDITION content is a ';'-separated list of IDs. A piece that fails to
                      // parse is kept as ID 0. Example: "3;8;x" yields IDs 3, 8 and 0, with
                      // delCount 3.
                      int[] contents = contentData.Split(new string[] { ";", }, StringSplitOptions.RemoveEmptyEntries).Select<string, int>(s => int.TryParse(s, out n) ? n : 0).ToArray();
                      if (contents.Length == 0)
                      {
                          return deleteData;
                      }

                      List<PromotionRule> deleteList = new List<PromotionRule>();
                      foreach (var c in contents)
                      {
                          deleteList.Add(new PromotionRule
                          {
                              ID = c
                          });
                      }

                      delCount = deleteList.Count;
                      deleteData = new Data
                      {
                          PromotionRule = deleteList.ToArray()
                      };
                      return deleteData;


                  }

                  return deleteData;
              }
          
              return deleteData;
          }

          protected override IList<Promotion> GetDataToSend(TransExec exec, IDataFilter filter)
          {
              // Requires a CommonFilter; any other filter type makes tmpfilter null, and the
              // FieldList access then throws. Only FieldList is copied, with isGetSub switched on.
              var tmpfilter = filter as CommonFilter;
              PromotionFilter promotionFilter = new PromotionFilter()
              {
                  FieldList = tmpfilter.FieldList,
                  isGetSub = true
              };

              return DataService.List(promotionFilter);
          }

          protected override PromotionRule matchScaleType(Scale s, DataWrapperDto<PromotionRule> wrapper)
          {
              return wrapper.Data;
          }
  	}
  }
