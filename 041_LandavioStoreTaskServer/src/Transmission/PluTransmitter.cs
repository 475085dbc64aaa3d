 /*
  * Turns PLU records into exchange-format Item entries and builds Item payloads for deleting PLUs,
  * as one typed set of hooks on AbstractGenericTransmitter. Convert maps one Plu through
  * PluConverter into a wrapper. CreateData packs converted Items into a Data envelope.
  * matchScaleType passes every wrapper's Item to any scale. GetDataToDelete parses the task's
  * content text by selection type and returns either null or a Data of Item keys, each made of a
  * PLU number and a department.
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
  using Scale = Landavio.Store.Domain.Entity.Scale;
  using Landavio.Store.TaskServer.Util;

  namespace Landavio.Store.TaskServer.Transmission{
  	public class PluTransmitter :AbstractGenericTransmitter<Plu,Item>,ITransmitter
  	{
          private static readonly ILog log = LogManager.GetLogger(typeof(PluTransmitter));
          protected override ILog Log
          {
              get
              {
                  return log;
              }
          }

          /// <summary>
          /// A new PluConverter is created on each call, so no converter state carries from one
          /// record to the next; fields is passed through unchanged.
          /// </summary>
          protected override DataWrapperDto<Item> Convert(Plu data, List<string> fields)
          {
              IDataConverter<Plu, Item> converter = new PluConverter();
              return converter.Convert(data, fields);
          }

          protected override Data CreateData(List<Item> xmlDataList)
          {
              return new Data { Item = xmlDataList.ToArray<Item>() };
          }

          /// <summary>
          /// Returns null with delCount 0 for ALL, for unrecognised selection types, for empty
          /// content and for any content that fails the shape checks below. Only the CONDITION
          /// branch sets delCount.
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
                      // RANGE content is "from-to", optionally followed by ",department". Empty
                      // pieces are dropped, so "100-200," counts as one piece. Three or more
                      // pieces are rejected.
                      string[] splitRanges = contentData.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
                      if (splitRanges.Length > 2 || splitRanges.Length == 0)
                      {
                          return deleteData;
                      }

                      var did = 0;
                      if (splitRanges.Length == 2)
                      {
                          // A department that is absent or not a number leaves did at 0, because
                          // the parse result is not checked.
                          int.TryParse(splitRanges[1], out did);
                      }

                      // A bound that fails int.TryParse becomes 0 instead of being rejected, and
                      // content without "-" gives one element and ends in null. Example:
                      // "100-200,5" gives range [100,200] and did 5, producing Items (PLU 100,
                      // dept 5) and (PLU 200, dept 5).
                      int[] range = splitRanges[0].Split(new string[] { "-", }, StringSplitOptions.RemoveEmptyEntries).Select<string, int>(s => int.TryParse(s, out n) ? n : 0).ToArray();
                      if (range.Length != 2)
                      {
                          return deleteData;
                      }

                      List<Item> deleteList = new List<Item>();
                      deleteList.Add(new Item
                      {
                          PLU = range[0],
                          DepartmentID = did
                      });
                      deleteList.Add(new Item
                      {
                          PLU = range[1],
                          DepartmentID = did
                      });

                      deleteData = new Data
                      {
                          Item = deleteList.ToArray()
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
                      // CONDITION content is a ';'-separated list of "department,PLU" pairs.
                      string[] contents = contentData.Split(new string[] { ";", }, StringSplitOptions.RemoveEmptyEntries);
                      if (contents.Length == 0)
                      {
                          return deleteData;
                      }

                      List<Item> deleteList = new List<Item>();
                      foreach (var c in contents)
                      {
                          // Each pair is read department first, PLU second. An entry that does not
                          // split into exactly two parts by comma is skipped, while a non-numeric
                          // part becomes 0. Example: "5,100;7;9,300" yields (dept 5, PLU 100) and
                          // (dept 9, PLU 300).
                          int[] range = c.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries).Select<string, int>(s => int.TryParse(s, out n) ? n : 0).ToArray();
                          if (range.Length == 2)
                          {
                              deleteList.Add(new Item
                              {
                                  PLU = range[1],
                                  DepartmentID = range[0]
                              });
                          }
                      }

                      // If every entry was skipped, a Data with an empty Item array is still
                      // returned with delCount 0, rather than null.
                      delCount = deleteList.Count;
                      deleteData = new Data
                      {
                          Item = deleteList.ToArray()
                      };
                      return deleteData;


                  }

                  return deleteData;
              }
          
              return deleteData;
              
          }

          /// <summary>
          /// Each scale gets the Item as it is, with no scale-type check.
          /// </summary>
          protected override Item matchScaleType(Scale s, DataWrapperDto<Item> wrapper)
          {
              return wrapper.Data;
          }
  	}
  }
