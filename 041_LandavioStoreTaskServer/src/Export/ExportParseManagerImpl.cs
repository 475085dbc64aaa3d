/*
 * Runs the native export step over the intermediate XML files in the configured parsed-data
 * folder, and reports progress and a final result as EXPORT_UPDATE notifications. DoParse counts
 * those files, points a FileSystemWatcher at the folder and then calls one or two native ExportW
 * entry points, chosen by the export parameters. While those calls block, OnDeleted computes
 * progress from how many of the counted files have left the folder. ConvertParseResultDetail turns
 * each native status code into a per-type entry, and DoParse folds those entries into an overall
 * result. FileCount and the watcher are shared between DoParse and the watcher's event thread.
 */
using System;
using System.Linq;
using System.IO;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using PRIRONOR.Common.Serialization.XmlSerialize;
using log4net;

namespace Landavio.Store.TaskServer.Export
{
	public class ExportParseManagerImpl:IExportParseManager
	{
	    /// <summary>
	    /// Number of XML files found when DoParse started; OnDeleted divides by it, so it stays
	    /// zero until a run has counted at least one file.
	    /// </summary>
	    private int FileCount{ get; set; }

		public bool IsCanceled
		{
			get;
			set;
		}

		/// <summary>
		/// Turns off watcher events so no more progress updates arrive; DoParse checks IsCanceled
		/// and then returns true without sending a final update.
		/// </summary>
		public void Cancel()
		{
			IsCanceled = true;
			watcher.EnableRaisingEvents = false;
		}

		/// <summary>
		/// Events are only enabled in DoParse, after its Path has been set.
		/// </summary>
		private FileSystemWatcher watcher = new FileSystemWatcher();

		private static readonly ILog log = LogManager.GetLogger(typeof(ExportParseManagerImpl));
		public ExportParseManagerImpl()
		{
			try
			{

				// Only deletions of *.xml files reach OnDeleted, the same pattern that DoParse and
				// OnDeleted count.
				watcher.Filter = "*.xml";
				watcher.Deleted += this.OnDeleted;

			}
			catch(Exception ex)
			{
				log.Error("Exception while creating FileSystemWatcher to calculate the parsing progress.",ex);
			}
		}
		/// <summary>
		/// Returns false only when the folder is missing or empty; a cancel, a failed native call
		/// or an exception all return true, and the failure travels in the notification instead.
		/// </summary>
		public bool DoParse(MtExportParamDto ExportParam)
		{
            // Reset so that a Cancel from an earlier run does not stop this one.
            IsCanceled = false;
            var resultDto = new ExportResultDto();
            // Watcher setup errors are only logged; parsing goes on without progress updates.
            try
			{
				watcher.Path = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ExportParsedDataFolderPath;
				watcher.EnableRaisingEvents = true;
			}
			catch(Exception ex)
			{
				log.Error("Exception while enabling file system watcher.",ex);
			}
            var datasSourcePath = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ExportParsedDataFolderPath);
            if (!datasSourcePath.Exists)
            {
                log.Error("Import\\DestData folder not found.");
                FailBeforeWrite(resultDto, TaskResultDetailEnum.ImportNoDestDataFolder);       
                return false;
            }
		    // Counts only top-level *.xml files.
		    var files = datasSourcePath.GetFiles("*.xml");
            if (files.Length == 0) 
            {
                log.Error("No inter file found in the Import\\DestData.");
                FailBeforeWrite(resultDto, TaskResultDetailEnum.ExportNoSplitFileError);
                return false;
            }
		    FileCount = files.Length;
            try
            {
                uint exportResult;
                bool IsAllFail = true, IsAllPass = true;
                string dataTypes = null;
                // Builds a comma-joined list of every non-ConfigValue key; for example, keys Plu,
                // Et and ConfigValue give "Plu,Et," with a trailing comma, and ConfigValue alone
                // leaves it null.
                foreach (var key in ExportParam.DataTypeFolderMap.Keys)
                {
                    //ConfigValue and other datatype are write to different file.
                    if (key != "ConfigValue")
                    {
                        dataTypes = dataTypes + key + ",";
                    }
                }
                // This return sits inside the try, so the finally still turns the watcher off.
                if (IsCanceled) return true;
                //In this step need parse configValue and other datatype seperately.
                if (ExportParam.IsToArchOne)
                {
                    //ConfigValue must parse alone. When parsing other datatype, should remove the ConfigValue from configue file, and
                    //separate ConfigValue is parsed.
                    if (ExportParam.DataTypeFolderMap.ContainsKey("ConfigValue"))
                    {
                        // With no other types, the first pass is skipped and only the ConfigValue
                        // pass runs, through the config DLL.
                        if (dataTypes != null)
                        {
                            // The config file is rewritten before each native call, so each pass
                            // must keep the order rewrite, then ExportW.
                            ParseConfigue(ExportParam.ConfigFilePath, dataTypes);
                            exportResult = MtExportCaesarProxy.ExportW(ExportParam.ConfigFilePath, ExportParam.TemplateFilePath);
                            ConvertParseResultDetail(exportResult, dataTypes, resultDto);
                        }
                        
                        // Reusing dataTypes labels the entry recorded after this branch as
                        // ConfigValue.
                        dataTypes = "ConfigValue";
                        ParseConfigue(ExportParam.ConfigFilePath, dataTypes);
                        exportResult = MtExportCaesarConfigProxy.ExportW(ExportParam.ConfigFilePath, ExportParam.TemplateFilePath);
                    }
                    else
                    {
                        // The config file is not rewritten here and keeps whatever DataType it
                        // already holds.
                        exportResult = MtExportCaesarProxy.ExportW(ExportParam.ConfigFilePath, ExportParam.TemplateFilePath);
                    }
                }
                else
                {
                    exportResult = MtExportProxy.ExportW(ExportParam.ConfigFilePath, ExportParam.TemplateFilePath);
                }
                // Records the result of the last native call above; in the two-pass case the first
                // pass was already recorded, which gives two entries.
                ConvertParseResultDetail(exportResult, dataTypes, resultDto);
                
                // All PASS gives PASS, no PASS gives FAIL, and a mix gives PARTFAIL; for example,
                // "Plu,Et," PASS plus ConfigValue FAIL gives PARTFAIL. This overwrites any Result
                // set by ConvertParseResultDetail.
                foreach (var result in resultDto.ParseResultList)
                {
                    if (result.Result == ImportTaskResult.PASS)
                    {
                        IsAllFail = false;
                    }
                    else
                    {
                        IsAllPass = false;
                    }
                }
                if (IsAllPass)
                {
                    resultDto.Result = ImportTaskResult.PASS;
                }
                else if (IsAllFail)
                {
                    resultDto.Result = ImportTaskResult.FAIL;
                }
                else
                {
                    resultDto.Result = ImportTaskResult.PARTFAIL;
                }

                resultDto.ParsePercent = 100;
            }
            catch (Exception e)
            {
                log.Error("Exception while parsing with MTExport.", e);
                resultDto.Result = ImportTaskResult.FAIL;
                resultDto.ResultDetail = (int) TaskResultDetailEnum.ExportParseFatal;
            }
            finally
            {
                // Runs on every exit from the try, including the cancel return, so OnDeleted stops
                // firing once parsing ends.
                watcher.EnableRaisingEvents = false;
            }
            if (IsCanceled)
            {
                return true;
            }
            SendParseUpdate(resultDto);
            return true;
		}

		/// <summary>
		/// Runs on the watcher's thread for each deleted XML file and re-lists the folder rather
		/// than counting events. For example, FileCount 8 with 6 files left gives (8-6)*100/8 = 25,
		/// with integer division rounding down.
		/// </summary>
		private void OnDeleted(object source, FileSystemEventArgs e)
		{
			try
			{
                // Guards the division below before any run has counted files.
                if (FileCount == 0)
                {
                    return;
                }
                DirectoryInfo datasSourcePath = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ExportParsedDataFolderPath);
				FileInfo[] files = datasSourcePath.GetFiles("*.xml");
                var resultDto = new ExportResultDto();
                resultDto.ParsePercent = (FileCount - files.Length) * 100 / FileCount;
                SendParseUpdate(resultDto);
			}
			catch(Exception ex)
			{
				log.Error("Exception while calculating the progress of parse.",ex);
			}
		}

        /// <summary>
        /// Waits 100 ms before each notification, on whichever thread calls it, the watcher thread
        /// included.
        /// </summary>
        private void SendParseUpdate(ExportResultDto result)
        {
            System.Threading.Thread.Sleep(100);
            TaskServerModule.Instance.SendNotification("EXPORT_UPDATE", Import.ImportExportTaskRunner.StatusOf(result));
        }

        /// <summary>
        /// Appends one ImportWriteResultDto for a native status code. Zero reads the counts from
        /// the file at ExportParsedResultFilePath; any other code marks both the entry and the
        /// overall result FAIL. dataType is the entry's label and is null when one call covered
        /// everything.
        /// </summary>
        private void ConvertParseResultDetail(uint result, string dataType, ExportResultDto resultDto)
        {
            var writeResult = new ImportWriteResultDto
            {
                DataType = dataType
            };
            if (result == 0)
            {
                writeResult.Result = ImportTaskResult.PASS;
                string resultFile = AppDomain.CurrentDomain.BaseDirectory + SystemConfigSettings.Instance.ExportParsedResultFilePath;
                // A missing file marks the whole result FAIL with ExportNoResultFileError and
                // sends that update at once.
                if (!File.Exists(resultFile))
                {
                    log.Error("Export result file ParseResult.xml not found in " + resultFile);
                    resultDto.Result = ImportTaskResult.FAIL;
                    resultDto.ResultDetail = (int) TaskResultDetailEnum.ExportNoResultFileError;
                    SendParseUpdate(resultDto);
                }

                // TotalCount, SucceededCount and FailedCount of MTResult become the entry's
                // counts.
                var serializeObj = MTXmlSerializer.DeserializeFromFile<MTRunResult>(resultFile);
                writeResult.TotalCount = serializeObj.MTResult.TotalCount;
                writeResult.SuccessfulCount = serializeObj.MTResult.SucceededCount;
                writeResult.FailedCount = serializeObj.MTResult.FailedCount;
            } 
            else
            {
                writeResult.Result = ImportTaskResult.FAIL;
                resultDto.Result = ImportTaskResult.FAIL;
                //Server error codes 1 to 24 map to the details -101 to -124.
                if (result <= 24)
                {
                    writeResult.ResultDetail = -100 - (int)result;
                }
                else
                {
                    writeResult.ResultDetail = (int)TaskResultDetailEnum.ImportExportParserUnknownError;
                }
                // The code is copied to the overall detail only for an unlabelled call; labelled
                // calls keep it on their own entry.
                if (dataType == null)
                {
                    resultDto.ResultDetail = writeResult.ResultDetail;
                }
            }
            resultDto.ParseResultList.Add(writeResult);
        }

        /// <summary>
        /// Reports a failure found before any native call, with ParsePercent 0.
        /// </summary>
        private void FailBeforeWrite(ExportResultDto resultDto, TaskResultDetailEnum detail)
        {
            resultDto.ParsePercent = 0;
            resultDto.Result = ImportTaskResult.FAIL;
            resultDto.ResultDetail = (int)detail;
            SendParseUpdate(resultDto);
        }

        /// <summary>
        /// Loads the XML configuration, replaces its DataType with the given list and writes it
        /// back to the same path, so the next ExportW call reads the narrowed list; null leaves the
        /// file as it is.
        /// </summary>
        private void ParseConfigue(string configFilePath, string dataType)
        {
            if (dataType == null)
            {
                return;
            }
            MTImportConfiguration config =
              MTXmlSerializer.DeserializeFromFile<MTImportConfiguration>
              (configFilePath);
            config.DataType = dataType;
            MTXmlSerializer.SerializeToFile(configFilePath, config);
        }
	}
}
