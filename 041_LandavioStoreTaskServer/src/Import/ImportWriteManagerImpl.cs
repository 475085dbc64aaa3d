/*
 * Loads the parsed XML batch files from the import folder and writes them to the database through
 * one batch writer per data type, pushing IMPORT_UPDATE notifications as it goes. DoWrite walks
 * importParam.DataTypeFolderMap, pairing each data type key with a writer from BatchWriterMap and
 * a table definition from ImportTransTypeService. Each matching file then goes through a fixed
 * sequence: convert, clear the import folder, bulk create, optionally clear the destination,
 * delete by flag, change folder, merge fields, and update folder times. Cancel only sets a flag;
 * DoWrite checks it between steps and, when it is set, returns true without a final notification.
 */
namespace Landavio.Store.TaskServer.Import
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.Foundation.Observer;
    using Landavio.Store.Service;
    using log4net;
    using PRIRONOR.Common.Data;
    using PRIRONOR.Common.Serialization.XmlSerialize;
    using XmlSerialize = PRIRONOR.Common.Serialization.XmlSerialize;

    /// <summary>
    /// Class ImportWriteManagerImpl for import write.
    /// </summary>
    public class ImportWriteManagerImpl : IImportWriteManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportWriteManagerImpl));

        /// <summary>
        /// Gets or sets ImportTransTypeService.
        /// </summary>
        /// <value>ImportTransTypeService</value>
        public IImportTransTypeService ImportTransTypeService { get; set; }

        /// <summary>
        /// Gets or sets ImportTemplateFieldService.
        /// </summary>
        /// <value>ImportTemplateFieldService.</value>
        public IImportTemplateFieldService ImportTemplateFieldService { get; set; }

        /// <summary>
        /// Keyed by the same data type names as DataTypeFolderMap; a key without a writer aborts
        /// DoWrite with ImportNoTargetWriter.
        /// </summary>
        public IDictionary<string, BatchWriter.IBatchWriter> BatchWriterMap { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsCanceled.
        /// </summary>
        /// <value>If IsCanceled.</value>
        public bool IsCanceled { get; set; }

        public void Cancel()
        {
            this.IsCanceled = true;
        }

        /// <summary>
        /// Interface method to write
        /// </summary>
        /// <param name="importParam">ImportParamDto.</param>
        /// <returns>If write sucessful.</returns>
        public bool DoWrite(MtImportParamDto importParam)
        {
            // Cleared at the start so a Cancel left over from an earlier run does not stop this
            // one.
            IsCanceled = false;

            var result = new ImportResultDto();

            var basePath = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ImportParsedDataFolderPath;
            var folder = new DirectoryInfo(basePath);
            if (!folder.Exists)
            {
                log.Error("Import\\DestData folder not found.");
                FailBeforeWrite(result, TaskResultDetailEnum.ImportNoDestDataFolder);
                return false;
            }

            var fileList = folder.GetFiles("*.xml");
            if (fileList.Length == 0)
            {
                log.Error("No inter file found in the Import\\DestData.");
                FailBeforeWrite(result, TaskResultDetailEnum.ImportNoDestFile);
                return false;
            }

            // The progress denominator is every XML file in the folder, while fCount only grows
            // for files whose names start with a mapped data type, so unmatched files keep the
            // percentage below 100 until the final update sets it.
            var totalCount = fileList.Length;
            var fCount = 0;

            var now = DateTime.Now;
            try
            {
                if (IsCanceled) { return true; }

                // Each entry's Value is the destination folder number for that data type. A
                // missing writer or table definition returns false at once, and types processed
                // earlier stay written.
                foreach (var item in importParam.DataTypeFolderMap)
                {
                    BatchWriter.IBatchWriter batchWriter;
                    BatchWriterMap.TryGetValue(item.Key, out batchWriter);
                    if (batchWriter == null)
                    {
                        log.Error("No IBatchWriter found with import data type : " + item.Key);
                        FailBeforeWrite(result, TaskResultDetailEnum.ImportNoTargetWriter);
                        return false;
                    }

                    // The entry is added as Successful before its files are checked, so a type
                    // with no files still appears, marked -1 with ImportNoTargetDestFile, without
                    // failing the whole write.
                    var writeDto = new ImportWriteResultDto();
                    writeDto.DataType = item.Key;
                    writeDto.Result = (int)TaskResultEnum.Successful;
                    result.WriteResultList.Add(writeDto);

                    // Files are matched by name prefix, so key Item picks up Item1.xml and
                    // Item2.xml.
                    var files = folder.GetFiles(item.Key + "*.xml");
                    if (files.Length == 0)
                    {
                        writeDto.Result = -1;
                        writeDto.ResultDetail = (int)TaskResultDetailEnum.ImportNoTargetDestFile;
                        log.Error("No inter file found for " + item.Key);
                        continue;
                    }

                    var idx = 0;
                    var tabelConfig =
                        ImportTransTypeService.Find(item.Key);
                    if (tabelConfig == null)
                    {
                        log.Error("No database table found with import data type : " + item.Key);
                        FailBeforeWrite(result, TaskResultDetailEnum.NoSupportTable);
                        return false;
                    }

                    var destTableName = tabelConfig.TableName;


                    // Primary key names come from a comma-separated string with empty entries
                    // dropped: "Id,,Code" gives Id and Code. A null value leaves the list empty.
                    var pkFields = new List<string>();
                    if (tabelConfig.PkFields != null)
                    {
                        pkFields =
                            tabelConfig.PkFields.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries).
                            ToList();
                    }

                    foreach (var itemFile in files)
                    {
                        fCount++;

                        // 读取xml文件.
                        var data = new Data();
                        data = XmlSerialize.MTXmlSerializer.DeserializeFromFile<Data>(itemFile.FullName);

                        ChangeProgress(result, 10, fCount, totalCount);
                        if (IsCanceled) { return true; }

                        // Convert returns the number of records read from the file, which is added
                        // to both the per-type and the overall totals.
                        var d = batchWriter.Convert(data, now, (int)EnumFolder.ImportData, null);
                        writeDto.TotalCount += d;
                        result.TotalCount += d;
                        ChangeProgress(result, 25, fCount, totalCount);
                        // Every cancel check after Convert calls ClearCache before returning, as
                        // the normal path does at the end of each file.
                        if (IsCanceled) { batchWriter.ClearCache(); return true; }


                        log.Info("Clear temp folder");
                        batchWriter.DeleteByFolder((int)EnumFolder.ImportData);
                        ChangeProgress(result, 40, fCount, totalCount);
                        if (IsCanceled) { batchWriter.ClearCache(); return true; }

                        log.Info("Batch insert to temp folder");
                        var resultCount = batchWriter.BatchCreate();
                        if (d != resultCount)
                        {
                            // Records converted but not created are counted as deleted: 120
                            // converted and 115 created adds 5.
                            writeDto.DeleteCount += (d - resultCount);
                        }

                        ChangeProgress(result, 50, fCount, totalCount);
                        if (IsCanceled) { batchWriter.ClearCache(); return true; }

                        // idx counts files within the current data type, so the destination folder
                        // is cleared at most once per type, before its first file, and never for
                        // later files.
                        if (idx == 0 && importParam.IsDelAllBeforeSave)
                        {
                            log.Info("Clear dest folder");
                            batchWriter.DeleteByFolder(item.Value);
                        }

                        batchWriter.DeleteByFlag((int)EnumFolder.ImportData, item.Value,
                            destTableName, pkFields);

                        log.Info("Import isolated");
                        batchWriter.ChangeIsolatedFolderNo((int)EnumFolder.ImportData, item.Value);
                        ChangeProgress(result, 75, fCount, totalCount);
                        if (IsCanceled) { batchWriter.ClearCache(); return true; }

                        batchWriter.MergeFieldsByFolder((int)EnumFolder.ImportData, item.Value, destTableName,
                            pkFields);

                        // Success counts use resultCount from BatchCreate, not the converted count
                        // d.
                        writeDto.SuccessfulCount += resultCount;
                        result.WriteSuccessCount += resultCount;
                        ChangeProgress(result, 100, fCount, totalCount);

                        // Folder time is updated for each data configuration of the table after
                        // every file, not once per type.
                        if (tabelConfig.DataConfigs != null && tabelConfig.DataConfigs.Count > 0)
                        {
                            foreach (var dataConfig in tabelConfig.DataConfigs)
                            {
                                batchWriter.UpdateFolderTime(item.Value, dataConfig.Id);
                            }
                        }

                        batchWriter.ClearCache();
                        if (IsCanceled) { return true; }

                        idx++;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception while importing.", ex);
                result.Result = (int)TaskResultEnum.Failed;
                result.ResultDetail = (int)TaskResultDetailEnum.ImportWriteError;
                this.SendUpdate(result);
                return false;
            }

            // Reached only when every type was processed without cancellation or exception;
            // per-type -1 entries still leave the overall result Successful.
            result.Result = (int)TaskResultEnum.Successful;
            result.WritePercent = 100;
            this.SendUpdate(result);
            return true;
        }

        /// <summary>
        /// Reports a failure with zero progress; every caller returns false right after it.
        /// </summary>
        private void FailBeforeWrite(ImportResultDto resultDto, TaskResultDetailEnum detail)
        {
            resultDto.WritePercent = 0;
            resultDto.Result = (int)TaskResultEnum.Failed;
            resultDto.ResultDetail = (int)detail;
            this.SendUpdate(resultDto);
        }

        private void ChangeProgress(ImportResultDto resultDto, decimal basePercent, int fCount, int fTotal)
        {
            resultDto.WritePercent = CalcPercent(basePercent, fCount, fTotal);
            this.SendUpdate(resultDto);
        }

        private int CalcPercent(decimal basePercent, int fCount, int fTotal)
        {
            // Each file owns a 100-point slice, and basePercent is the step reached inside it,
            // averaged over fTotal. With 4 files, the second file at step 50 gives (50 + 100) / 4
            // = 37, and the last file at step 100 gives (100 + 300) / 4 = 100. fTotal is never
            // zero here because DoWrite returns earlier for an empty folder.
            return (int)((basePercent + 100 * (fCount - 1)) / fTotal);
        }

        private void SendUpdate(ImportResultDto result)
        {
            TaskServerModule.Instance.SendNotification("IMPORT_UPDATE", ImportExportTaskRunner.StatusOf(result));
        }
    }
}
