/*
 * Splits exported records into numbered intermediate XML files in the parsed-data folder. DoSplit
 * walks DataTypeFolderMap, finds each type's IBatchWriter in BatchWriterMap, loads its records
 * with ListByFolder and converts them batch by batch into a Data object that is serialized to
 * file. With IsToArchOne or a single type, each type gets its own files. Otherwise the lists are
 * only cached until the last key, which then writes combined files from the first cached list and
 * the matching entries of the second. Progress and the final result go out as EXPORT_SPLIT_UPDATE
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using log4net;
using Landavio.Store.TaskServer.BatchWriter;

namespace Landavio.Store.TaskServer.Export
{
    public class ExportSplitManagerImpl : IExportSplitManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ExportSplitManagerImpl));
        
        protected IDataFieldsService DataFieldsService { get; set; }

        /// <summary>
        /// Keyed by the same data type names as DataTypeFolderMap; must be set before DoSplit.
        /// </summary>
        public IDictionary<string, IBatchWriter> BatchWriterMap { get; set; }

        public bool IsCanceled { get; set; }

        /// <summary>
        /// Only sets the flag; DoSplit polls it between steps and returns true at its next check.
        /// </summary>
        public void Cancel()
        {
            IsCanceled = true;
        }

        /// <summary>
        /// Returns false for a missing writer or an exception, and true for success or a cancel; a
        /// cancel sends no update.
        /// </summary>
        public bool DoSplit(MtExportParamDto exportParam)
        {
            IsCanceled = false;
            var resultDto = new ExportResultDto();
            try
            {
                int fCount = 0;
                // Counts every map entry, even in combined mode, where only the last entry writes
                // files.
                var fTotal = exportParam.DataTypeFolderMap.Count;

                //Cache the data list.
                IDictionary<IBatchWriter, IList<object>> dlMap = new Dictionary<IBatchWriter, IList<object>>();
                // dlMap holds each writer's loaded list; combined mode reads its first two entries
                // by position.
                foreach (var record in exportParam.DataTypeFolderMap)
                {
                    IBatchWriter writer;
                    // A missing writer aborts the whole split with ImportNoTargetWriter, even if
                    // files for earlier types were already written.
                    BatchWriterMap.TryGetValue(record.Key, out writer);
                    if (writer == null)
                    {
                        log.Error("No IBatchWriter found with export data type : " + record.Key);
                        FailBeforeSplit(resultDto, TaskResultDetailEnum.ImportNoTargetWriter);
                        return false;
                    }
                    if (IsCanceled)
                    {
                        return true;
                    }
                    // Cached in per-type mode too; combined mode needs every earlier type's list
                    // when it reaches the last key.
                    IList<object> dl = writer.ListByFolder(record.Value, exportParam.ScaleType);
                    dlMap[writer] = dl;
                    //If write to one archive or only one data type, write inter file directly.
                    if (exportParam.IsToArchOne || exportParam.DataTypeFolderMap.Count <= 1)
                    {
                        string desPath = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ExportParsedDataFolderPath;
                        Data data = new Data();
                        IList<object> subDl = new List<object>();
                        int num = 0, batchFc = 0, flindex = 0;
                        while (num < dl.Count)
                        {
                            int subRange = 0;
                            // Each slice fills only the room left in the current batch, and
                            // batchFc counts what Convert reports. For example, with
                            // ExportBatchSize 500, 1200 records and one count per record, the
                            // slices are 500, 500 and 200, written as files 1, 2 and 3.
                            if (dl.Count - num <= SystemConfigSettings.Instance.ExportBatchSize - batchFc)
                            {
                                subRange = dl.Count - num;
                            }
                            else
                            {
                                subRange = SystemConfigSettings.Instance.ExportBatchSize - batchFc;
                            }
                            if (IsCanceled)
                            {
                                return true;
                            }
                            subDl = dl.ToList().GetRange(num, subRange);
                            dl.Remove(num);
                            
                            int c = writer.Convert(subDl, data);
                            
                            num += subRange;
                            batchFc += c;
                            //Write to inter file if batchSize reached or finished one data type.
                            if (batchFc >= SystemConfigSettings.Instance.ExportBatchSize || num == dl.Count)
                            {
                                flindex++;
                                // Names the file after the key with a running index starting at 1,
                                // such as <key>1.xml, then <key>2.xml.
                                var inFile = string.Format("{0}\\{1}{2}.xml", desPath, record.Key, flindex);
                                if (IsCanceled)
                                {
                                    writer.ClearCache();
                                    return true;
                                }
                                // Data is created once per type and is not reset between files.
                                MTXmlSerializer.SerializeToFile(inFile, data);
                                batchFc = 0;
                                // For example, with fTotal 4 and the second type half done,
                                // CalcPercent(50, 2, 4) gives 100*(1+0.5)/4 = 37.
                                ChangeProgress(resultDto, (num * 100)/dl.Count, fCount + 1, fTotal);
                            }
                            if (IsCanceled)
                            {
                                writer.ClearCache();
                                return true;
                            }
                        }
                        writer.ClearCache();
                        if (IsCanceled)
                        {
                            return true;
                        }
                        // fCount counts finished types, so progress for the type in progress
                        // passes fCount+1.
                        fCount++;
                    }
                    //Write one inter file for datatype TB_PLU, TB_ET together.
                    else if (record.Key == exportParam.DataTypeFolderMap.Last().Key)
                    {
                        string desPath = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ExportParsedDataFolderPath;
                        Data data = new Data();
                        IList<object> subDl = new List<object>();
                        int num = 0, batchFc = 0, flindex = 0;

                        // Batching follows the first cached list only, and Et entries are added
                        // alongside each batch.
                        while (num < dlMap.First().Value.Count)
                        {
                            int subRange = 0;
                            if (dlMap.First().Value.Count - num <= SystemConfigSettings.Instance.ExportBatchSize - batchFc)
                            {
                                subRange = dlMap.First().Value.Count - num;
                            }
                            else
                            {
                                subRange = SystemConfigSettings.Instance.ExportBatchSize - batchFc;
                            }
                            if (IsCanceled)
                            {
                                return true;
                            }
                            subDl = dlMap.First().Value.ToList().GetRange(num, subRange);
                            dlMap.First().Value.Remove(num);

                            int c = dlMap.First().Key.Convert(subDl, data);

                            num += subRange;
                            batchFc += c;
                            //Get all plu object from cached.
                            IList<Plu> plus = new List<Plu>();
                            var lstPlu = dlMap.First().Value.ToList();
                            foreach (var obj in lstPlu)
                            {
                                plus.Add(obj as Plu);
                            }
                            //Get all et object from cached.
                            IList<Et> etList = new List<Et>();
                            var lstDl = dlMap.ToList()[1].Value.ToList();
                            foreach (var obj in lstDl)
                            {
                                etList.Add(obj as Et);
                            }
                            //Get et with et_no in plu.
                            if (etList != null)
                            {
                                // Keeps only Et entries whose EtNo appears among those Plu
                                // records; keying by Id drops repeats of the same Id.
                                var pluEtNos = plus.Select(d => d.EtNo).Distinct();
                                IDictionary<string, Et> etMap = new Dictionary<string, Et>();
                                foreach (var et in etList)
                                {
                                    if (pluEtNos.Contains(et.EtNo))
                                    {
                                        etMap[et.Id] = et;
                                    }
                                }

                                // Et entries go into the same Data through the second type's
                                // writer, so each file carries both kinds.
                                dlMap.ToList()[1].Key.Convert(etMap.Values.ToArray(), data);
                            }

                            //Write to inter file if batchSize reached or finished one data type.
                            if (batchFc >= SystemConfigSettings.Instance.ExportBatchSize || num == dlMap.First().Value.Count)
                            {
                                flindex++;
                                // Combined files are named after the last key, and writer here is
                                // that key's writer.
                                var inFile = string.Format("{0}\\{1}{2}.xml", desPath, record.Key, flindex);
                                if (IsCanceled)
                                {
                                    writer.ClearCache();
                                    return true;
                                }
                                MTXmlSerializer.SerializeToFile(inFile, data);
                                batchFc = 0;
                                ChangeProgress(resultDto, (num * 100) / dlMap.First().Value.Count, fCount + 1, fTotal);
                            }
                            if (IsCanceled)
                            {
                                writer.ClearCache();
                                return true;
                            }
                        }
                        writer.ClearCache();
                        if (IsCanceled)
                        {
                            return true;
                        }
                        fCount++;
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while spliting...", e);
                resultDto.Result = ImportTaskResult.FAIL;
                resultDto.ResultDetail = (int)TaskResultDetailEnum.ExportSplitError;
                SendUpdate(resultDto);
                return false;
            }
            // Reached once every type is done, and reports PASS with SplitPercent 100.
            resultDto.Result = ImportTaskResult.PASS;
            resultDto.SplitPercent = 100;
            SendUpdate(resultDto);
            return true;
        }

        private void FailBeforeSplit(ExportResultDto resultDto, TaskResultDetailEnum detail)
        {
            resultDto.SplitPercent = 0;
            resultDto.Result = ImportTaskResult.FAIL;
            resultDto.ResultDetail = (int)detail;
            SendUpdate(resultDto);
        }

        private void SendUpdate(ExportResultDto result)
        {
            TaskServerModule.Instance.SendNotification("EXPORT_SPLIT_UPDATE", Import.ImportExportTaskRunner.StatusOf(result));
        }

        private void ChangeProgress(ExportResultDto resultDto, decimal basePercent, int fCount, int fTotal)
        {
            resultDto.SplitPercent = CalcPercent(basePercent, fCount, fTotal);
            SendUpdate(resultDto);
        }

        /// <summary>
        /// Spreads 100 percent evenly over fTotal types: fCount-1 finished types count whole and
        /// the current type counts basePercent/100, computed in decimal and truncated on return.
        /// </summary>
        private int CalcPercent(decimal basePercent, int fCount, int fTotal)
        {
            var percent = 100 * ((fCount - 1) + basePercent / 100) / fTotal;
            return (int)percent;
        }
    }
}
