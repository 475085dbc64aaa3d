/*
 * Runs a native parser over import source data and turns its numeric return codes and
 * ParseResult.xml into an ImportResultDto, which is pushed to listeners as IMPORT_PARSE_UPDATE
 * notifications. DoParse picks one or several native entry points, rewriting the shared
 * configuration file through ParseConfigue before each archive-one call. It records each call's
 * outcome into the same result object via ConvertParseResultDetail. While parsing runs, a
 * FileSystemWatcher counts XML files appearing in the parsed-data folder, and OnCreated reports
 * that count against FileCount as progress. FileCount and the watcher are instance state shared by
 * DoParse and the watcher callback, so the watcher's Path must be set and its events enabled
 * before the native call starts.
 */
namespace Landavio.Store.TaskServer.Import
{
    using System;
    using System.IO;
    using Landavio.Store.Common;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.Foundation.Observer;
    using log4net;
    using PRIRONOR.Common.Data;
    using PRIRONOR.Common.Serialization.XmlSerialize;
    using File = System.IO.File;
    using XmlSerialize = PRIRONOR.Common.Serialization.XmlSerialize;

    public class ImportParseManagerImpl : IImportParseManager
    {
        private readonly static ILog log = LogManager.GetLogger(typeof(ImportParseManagerImpl));  

        /// <summary>
        /// One watcher is created per instance and reused across DoParse calls. Its Path is
        /// assigned on each run and its events are switched off in DoParse's finally block, so
        /// progress events only come while a parse is running.
        /// </summary>
        private FileSystemWatcher watcher = new FileSystemWatcher();

        /// <summary>
        /// Expected number of parsed XML files for the current run. DoParse sets it and OnCreated
        /// reads it on the watcher's event thread; zero suppresses progress reports.
        /// </summary>
        private int FileCount{get;set;}

        public ImportParseManagerImpl()
        {
            try
            {
                // Only XML files raise Created events; the folder to watch is left unset here and
                // supplied on each run in DoParse.
                watcher.Filter = "*.xml"; // file extension
                watcher.Created += new FileSystemEventHandler(OnCreated);
            }
            catch (Exception exception)
            {
                log.Error("Exception while creating FileSystemWatcher to calculate the parsing progress.", exception);
            }
        }
        #region IMTImport Members

        public string DoParse(MtImportParamDto importParam)
        {
            var result = new ImportResultDto();
            string strRetInfo = null;

            try
            {
                // The watched folder is the application base directory joined with the configured
                // parsed-data folder, the same folder OnCreated enumerates. A failure here is only
                // logged, so parsing still goes ahead without progress events.
                watcher.Path = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ImportParsedDataFolderPath;
                watcher.EnableRaisingEvents = true;
            }
            catch(Exception exception)
            {
                log.Error("Exception while enabling file system watcher.", exception);
            }

            try
            {
                // The expected file count is total records divided by batch size, rounded up: 2500
                // records with a batch size of 1000 gives 3. The decimal cast keeps the fraction
                // for Math.Ceiling; a batch size of zero throws DivideByZeroException, which the
                // catch below turns into a Failed result.
                FileCount = (int)Math.Ceiling(importParam.TotalCount / (decimal)SystemConfigSettings.Instance.ImportBatchSize);

                uint iRetVal = 0;

                // Both flags start true and are cleared by the loop over WriteResultList; if that
                // list stays empty, isAllSucceed remains true and the run is reported as
                // Successful.
                bool isAllFailed = true;
                bool isAllSucceed = true;

                // Comma-joined list of every requested data type except ConfigValue and
                // TransactionLog, which have their own native entry points. Concatenating onto
                // null turns keys Item and Plu into "Item,Plu," with a trailing comma, and the
                // value stays null when no other type is requested.
                string dataTypes = null;
                foreach (var dataType in importParam.DataTypeFolderMap.Keys)
                {
                    if (dataType == "ConfigValue" || dataType == "TransactionLog")
                    {
                        continue;
                    }

                    dataTypes += dataType + ",";
                }

                // Archive-one sources run up to three native imports in a fixed order:
                // TransactionLog, then ConfigValue, then the remaining types. Each is preceded by
                // a rewrite of the configuration file so the native side reads the data type for
                // that pass, and every pass appends its own entry to result.WriteResultList.
                if (importParam.IsFromArchOne) 
                {
                    if (importParam.DataTypeFolderMap.ContainsKey("TransactionLog"))
                    {
                        // An empty data type makes ParseConfigue clear SourceDataFileName before
                        // the transaction import.
                        ParseConfigue(importParam.ConfigFilePath, "");
                        iRetVal = MtImportCaesarTransaction.Import(importParam.ConfigFilePath, importParam.TemplateFilePath);
                        ConvertParseResultDetail(iRetVal, dataTypes, result);
                    }
                    if (importParam.DataTypeFolderMap.ContainsKey("ConfigValue"))
                    {
                        ParseConfigue(importParam.ConfigFilePath, "ConfigValue");
                        iRetVal = MtImportCaesarConfigProxy.Import(importParam.ConfigFilePath, importParam.TemplateFilePath);
                        ConvertParseResultDetail(iRetVal, dataTypes, result);
                    }
                    // Skipped when dataTypes is null, that is, when only ConfigValue and/or
                    // TransactionLog were requested.
                    if (!string.IsNullOrEmpty(dataTypes))
                    {
                        ParseConfigue(importParam.ConfigFilePath, dataTypes);
                        iRetVal = MtImportCaesarProxy.Import(importParam.ConfigFilePath, importParam.TemplateFilePath);
                        ConvertParseResultDetail(iRetVal, dataTypes, result);
                    }
                }
                else
                {
                    // Other sources use a single native call without rewriting the configuration
                    // file. dataTypes serves only as the label of the resulting entry; when it is
                    // null, ConvertParseResultDetail also copies a failure detail onto the overall
                    // result.
                    iRetVal = MtImportProxy.Import(importParam.ConfigFilePath, importParam.TemplateFilePath);
                    ConvertParseResultDetail(iRetVal, dataTypes, result);
                }

                // The overall result is derived from the entries alone and overwrites any Result
                // that ConvertParseResultDetail set: all successful gives Successful, none
                // successful gives Failed, and a mix gives PartialSuccessful.
                foreach (var writeResultDto in result.WriteResultList)
                {
                    if (writeResultDto.Result == (int)TaskResultEnum.Successful)
                    {
                        isAllFailed = false;
                    }
                    else
                    {
                        isAllSucceed = false;
                    }
                }

                if(isAllSucceed)
                {
                    result.Result = (int)TaskResultEnum.Successful;
                }
                else if (isAllFailed)
                {
                    result.Result = (int)TaskResultEnum.Failed;
                }
                else
                {
                    result.Result = (int)TaskResultEnum.PartialSuccessful;
                }

                // Set to 100 whatever the outcome, so the final notification closes out the
                // progress display.
                result.ParsePercent = 100;
            }
            catch (Exception ex)
            {
                log.Error("Exception while parsing with MTImport.", ex);
                result.Result = (int)TaskResultEnum.Failed;
                result.ResultDetail = (int)TaskResultDetailEnum.ImportParseError;
            }
            finally
            {
                // Runs after an exception as well, so files created from here on raise no progress
                // events for a finished run.
                watcher.EnableRaisingEvents = false;
            }

            // The final notification is sent on both the success and the exception paths.
            // strRetInfo is never assigned, so the method returns null and callers get the outcome
            // only through this notification.
            SendParseUpdate(result);
            return strRetInfo;
        }

        #endregion
        /// <summary>
        /// Method call by OnCreated. Calculate the count of files in the import data folder.
        /// </summary>
        private void OnCreated(object source, FileSystemEventArgs e)
        {
            try
            {
                // Guards the division below; FileCount is zero before the first DoParse sets it,
                // or when TotalCount is zero.
                if (FileCount == 0)
                {
                    return;
                }

                DirectoryInfo folder =
                    new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ImportParsedDataFolderPath);
                // Counts every XML file now in the folder, not just the one that was created, so
                // the figure is overall progress: 2 files with FileCount 3 gives 200 / 3 = 66 by
                // integer division.
                FileInfo[] fileList = folder.GetFiles("*.xml");
                // A fresh DTO carries only ParsePercent and is separate from the result object
                // DoParse is building.
                ImportResultDto resultDto = new ImportResultDto();
                resultDto.ParsePercent = (fileList.Length * 100) / FileCount;
                SendParseUpdate(resultDto);
            }
            catch (Exception exception)
            {
                // Errors are only logged because this runs on the watcher's event thread, where an
                // exception would not reach DoParse.
                log.Error("Exception while calculating the progress of parse.", exception);
            }
        }
        /// <summary>
        /// Sends the parse progress to the UI.
        /// </summary>
        /// <param name="result">ImportResultDto to send notify to ui.</param>
        private void SendParseUpdate(ImportResultDto result)
        {
            // Every notification first waits 100 ms on the calling thread, which applies both to
            // DoParse's final update and to each watcher callback.
            System.Threading.Thread.Sleep(100);
            TaskServerModule.Instance.SendNotification("IMPORT_PARSE_UPDATE", ImportExportTaskRunner.StatusOf(result));
        }

        /// <summary>
        /// Loads the configuration XML, stamps the data type and writes it back to the same path,
        /// so the next native Import call reads the updated settings. A null data type returns
        /// without touching the file. ConfigValue forces SourceDataFileName to CONFIG.XML, an empty
        /// string clears it, and any other value keeps the stored file name.
        /// </summary>
        private void ParseConfigue(string configFilePath, string dataType)
        {
            if (dataType == null)
            {
                return;
            }

            var configuration = XmlSerialize.MTXmlSerializer.DeserializeFromFile<MTImportConfiguration>(configFilePath);
            configuration.DataType = dataType;
            if (dataType == "ConfigValue")
            {
                configuration.SourceDataFileName = "CONFIG.XML";
            }
            else if (dataType == "")
            {
                configuration.SourceDataFileName = "";
            }
            XmlSerialize.MTXmlSerializer.SerializeToFile(configFilePath, configuration);
        }

        /// <summary>
        /// Turns one native return code into an ImportWriteResultDto appended to
        /// resultDto.WriteResultList. Code 0 marks success and copies the counts and per-item
        /// details from the parse result file. Any other code marks both the entry and the overall
        /// result Failed, with a mapped detail on the entry.
        /// </summary>
        private void ConvertParseResultDetail(uint result, string dataType, ImportResultDto resultDto)
        {
            var parseResultDto = new ImportWriteResultDto() { DataType = dataType };
            if (result == 0)
            {
                parseResultDto.Result = (int)TaskResultEnum.Successful;

                // Read ParseResult.xml
                var resultFilePath = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ImportParsedResultFilePath;
                if (!File.Exists(resultFilePath))
                {
                    log.Error("Export result file ParseResult.xml not found in " + resultFilePath);
                    resultDto.Result = (int)TaskResultEnum.Failed;
                    resultDto.ResultDetail = (int)TaskResultDetailEnum.ImportNoParseResultXmlError;
                    this.SendParseUpdate(resultDto);
                }

                // Totals from the result file fill this entry, and every run detail is appended to
                // the shared ParseResultList, so several archive-one passes accumulate their
                // details in one list.
                var parseResult = XmlSerialize.MTXmlSerializer.DeserializeFromFile<MTRunResult>(resultFilePath);
                parseResultDto.TotalCount = parseResult.MTResult.TotalCount;
                parseResultDto.SuccessfulCount = parseResult.MTResult.SucceededCount;
                parseResultDto.FailedCount = parseResult.MTResult.FailedCount;
                foreach (var item in parseResult.MTRunDetails)
                {
                    resultDto.ParseResultList.Add(new ImportParseResultDto(item));
                }
            }
            else
            {
                parseResultDto.Result = (int)TaskResultEnum.Failed;
                resultDto.Result = (int)TaskResultEnum.Failed;
                // Codes 1 to 24 map one-to-one to detail values; any other non-zero code, such as
                // 25, becomes ImportExportParserUnknownError.
                switch (result)
                {
                    case 1:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ConfigFileNotFound;
                        break;
                    case 2:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ServerPathNotFound;
                        break;
                    case 3:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportDataTypeNotExist;
                        break;
                    case 4:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportDiskFull;
                        break;
                    case 5:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorLoadConfigFile;
                        break;
                    case 6:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorSaveConfigFile;
                        break;
                    case 7:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorLoadTemplateFile;
                        break;
                    case 8:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorSaveTemplateFile;
                        break;
                    case 9:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorLoadSourceDataFile;
                        break;
                    case 10:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorSaveResultDataFile;
                        break;
                    case 11:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorLoadSourceDataSchemaFile;
                        break;
                    case 12:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorSaveResultDataSchemaFile;
                        break;
                    case 13:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorCompressData;
                        break;
                    case 14:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorEncryptData;
                        break;
                    case 15:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorDeleteInterFile;
                        break;
                    case 16:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorSaveResultInfo;
                        break;
                    case 17:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorLoadArrivedFileList;
                        break;
                    case 18:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorSaveArrivedFileList;
                        break;
                    case 19:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorDeleteArrivedFile;
                        break;
                    case 20:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportInvalidInput;
                        break;
                    case 21:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorCode21;
                        break;
                    case 22:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorCode22;
                        break;
                    case 23:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorCode23;
                        break;
                    case 24:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportErrorCode24;
                        break;
                    default:
                        parseResultDto.ResultDetail = (int)TaskResultDetailEnum.ImportExportParserUnknownError;
                        break;
                }

                // Only when no data type label was given does the overall result carry the detail;
                // labelled entries keep it on the entry alone.
                if(dataType == null)
                {
                    resultDto.ResultDetail = parseResultDto.ResultDetail;
                }
            }

            resultDto.WriteResultList.Add(parseResultDto);
        }
    }
}
