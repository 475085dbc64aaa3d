using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Nms;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Landavio.Store.TaskServer.Export;
using log4net;
using Newtonsoft.Json;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace Landavio.Store.TaskServer.Import
{
    /// <summary>
    /// Runs the import and export tasks the desktop schedules (SCHEDULE_TRANSMISSION_TASK of a task that holds a
    /// TaskImport or a TaskExport instead of a transmission). It writes the configuration file the import/export
    /// library reads, then asks for the parse (IMPORT_PARSE; the write follows the desktop's IMPORT_IGNORE_ERROR),
    /// or splits and exports at once. Each import that ends is kept as an ImportLog. StatusOf gives the managers'
    /// results in the shape the desktop reads. RunSubTask runs an import or export of a scheduled task for its scheduler.
    /// </summary>
    public class ImportExportTaskRunner : Module
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ImportExportTaskRunner));

        public ITaskService TaskService { get; set; }

        public IImportLogService ImportLogService { get; set; }

        public IExportSplitManager ExportSplitManager { get; set; }

        public IExportParseManager ExportParseManager { get; set; }

        /// <summary>
        /// The import being run (the task server runs one at a time) and when it began.
        /// </summary>
        private TaskImport m_Import;
        private DateTime m_Begin;

        /// <summary>
        /// The scheduled sub-task being run (one at a time, under m_SubTaskLock), whether it has ended and its end.
        /// </summary>
        private object m_SubTask;
        private bool m_Ended;
        private int? m_EndDetail;
        private readonly object m_SubTaskLock = new object();

        public override string ModuleName
        {
            get { return "ImportExportTaskRunner"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return new List<string> { "SCHEDULE_TRANSMISSION_TASK", "IMPORT_PARSE_UPDATE", "IMPORT_UPDATE", "EXPORT_SPLIT_UPDATE", "EXPORT_UPDATE" };
        }

        public override void HandleNotification(INotification notification)
        {
            ImportStatusBean status = notification.Body as ImportStatusBean;
            ExportStatusBean export = notification.Body as ExportStatusBean;
            if (notification.Name == "SCHEDULE_TRANSMISSION_TASK")
            {
                new Thread(Run).Start(notification.Body);
            }
            else if (status != null && status.Result != null && (notification.Name == "IMPORT_UPDATE" || status.Result != (int)TaskResultEnum.Successful))
            {
                // The write ended, or the parse failed and no write follows.
                SaveLog(status);
                End(status.Result, status.ResultDetail);
            }
            else if (status != null && status.Result != null && m_SubTask is TaskImport)
            {
                // A scheduled import's parse went well: no desktop is there to ask for its write.
                SendNotification("IMPORT_IGNORE_ERROR", new ImportTaskIgnoreBean { IsIgnored = true });
            }
            else if (export != null && export.Result != null && (notification.Name == "EXPORT_UPDATE" || export.Result != (int)TaskResultEnum.Successful))
            {
                End(export.Result, export.ResultDetail);
            }
        }

        /// <summary>
        /// Runs an import or export sub-task of a scheduled task as a one-off one runs, and gives its end: null when
        /// it succeeded, else its result detail. An export ends within the call; an import is waited for (an hour
        /// at most). A cancelled run is an unknown error.
        /// </summary>
        public int? RunSubTask(object subTask)
        {
            lock (m_SubTaskLock)
            {
                m_SubTask = subTask;
                m_Ended = false;
                if (subTask is TaskImport)
                {
                    StartImport((TaskImport)subTask);
                }
                else
                {
                    Export((TaskExport)subTask);
                }
                while (!m_Ended && subTask is TaskImport && Monitor.Wait(m_SubTaskLock, TimeSpan.FromHours(1)))
                {
                }
                m_SubTask = null;
                return m_Ended ? m_EndDetail : (int)TaskResultDetailEnum.UnknownError;
            }
        }

        /// <summary>
        /// The end of the scheduled sub-task being run, if one is.
        /// </summary>
        private void End(int? result, int? detail)
        {
            lock (m_SubTaskLock)
            {
                if (m_SubTask != null)
                {
                    m_EndDetail = result == (int)TaskResultEnum.Successful ? null : detail ?? (int)TaskResultDetailEnum.UnknownError;
                    m_Ended = true;
                    Monitor.PulseAll(m_SubTaskLock);
                }
            }
        }

        /// <summary>
        /// Starts each task of the bean that is added or run now; scheduled (group) tasks are their scheduler's.
        /// </summary>
        private void Run(object param)
        {
            try
            {
                TaskOperationBean bean = param as TaskOperationBean;
                if (bean == null || bean.TaskList == null || (bean.Operation != TaskOperationType.ADD.ToString() && bean.Operation != TaskOperationType.RUN_NOW.ToString()))
                {
                    return;
                }
                foreach (TaskBean taskBean in bean.TaskList.Where(t => t.TaskType != TaskTypeEnum.GROUP_TASK.ToString()))
                {
                    Task task = TaskService.Find(taskBean.Id);
                    if (task != null && task.TaskImports.Count > 0)
                    {
                        StartImport(task.TaskImports[0]);
                    }
                    else if (task != null && task.TaskExports.Count > 0)
                    {
                        Export(task.TaskExports[0]);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while running an import or export task.", e);
            }
        }

        private void StartImport(TaskImport taskImport)
        {
            SystemConfigSettings settings = SystemConfigSettings.Instance;
            string home = AppDomain.CurrentDomain.BaseDirectory;
            MtImportParamDto param = new MtImportParamDto
            {
                IsFromArchOne = taskImport.IsFromArchone != 0,
                TemplateFilePath = taskImport.TemplateFilePath,
                ConfigFilePath = home + settings.ImportConfigFilePath,
                IsDelAllBeforeSave = taskImport.IsClear == 1
            };
            FillDataTypes(param.DataTypeFolderMap, taskImport.ContentInfo);
            WriteConfiguration(param.ConfigFilePath, param.DataTypeFolderMap.Keys, taskImport.SourceDatafilePath, home + settings.ImportParsedDataFolderPath,
                home + settings.ImportParsedDataFolderPath, home + settings.ImportParsedResultFilePath, settings.ImportBatchSize, settings.ImportMaxRunDetailsCount);
            m_Import = taskImport;
            m_Begin = DateTime.Now;
            SendNotification("IMPORT_PARSE", param);
        }

        private void Export(TaskExport taskExport)
        {
            SystemConfigSettings settings = SystemConfigSettings.Instance;
            string home = AppDomain.CurrentDomain.BaseDirectory;
            MtExportParamDto param = new MtExportParamDto
            {
                IsToArchOne = taskExport.IsToArchone != 0,
                ScaleType = taskExport.ScaleType,
                TemplateFilePath = taskExport.TemplateFilePath,
                ConfigFilePath = home + settings.ExportConfigFilePath
            };
            FillDataTypes(param.DataTypeFolderMap, taskExport.ContentInfo);
            WriteConfiguration(param.ConfigFilePath, param.DataTypeFolderMap.Keys, home + settings.ExportParsedDataFolderPath, taskExport.DestDatafilePath,
                home + settings.ExportParsedDataFolderPath, home + settings.ExportParsedResultFilePath, settings.ExportBatchSize, settings.ExportMaxRunDetailsCount);
            if (ExportSplitManager.DoSplit(param))
            {
                ExportParseManager.DoParse(param);
            }
        }

        /// <summary>
        /// Each content of the task (its JSON list) as data type and folder; a content without a folder is folder 0.
        /// </summary>
        private static void FillDataTypes(IDictionary<string, int> map, string contentInfo)
        {
            foreach (ImportContentInfoDto content in JsonConvert.DeserializeObject<List<ImportContentInfoDto>>(contentInfo ?? "[]"))
            {
                map[content.ImportScaleKeyType] = content.FolderNo ?? 0;
            }
        }

        /// <summary>
        /// The library's configuration: the data types, the source and the destination (a file, or every archive
        /// of a folder) and the run's result file. The service's folder of intermediate archives (staging, beside
        /// the configuration file) is emptied of an earlier run's files.
        /// </summary>
        private static void WriteConfiguration(string file, IEnumerable<string> dataTypes, string source, string destination, string staging, string resultFile, int batchSize, int maxDetails)
        {
            Directory.CreateDirectory(staging);
            foreach (string old in Directory.GetFiles(staging, "*.xml"))
            {
                File.Delete(old);
            }
            bool sourceIsFolder = Directory.Exists(source), destinationIsFolder = Directory.Exists(destination);
            MTXmlSerializer.SerializeToFile(file, new MTImportConfiguration
            {
                DataType = string.Join(",", dataTypes),
                SourceDataFolder = sourceIsFolder ? source : Path.GetDirectoryName(source),
                SourceDataFileName = sourceIsFolder ? null : Path.GetFileName(source),
                DestDataFolder = destinationIsFolder ? destination : Path.GetDirectoryName(destination),
                DestDataFileName = destinationIsFolder ? null : Path.GetFileName(destination),
                RunResultFilePath = resultFile,
                GeneratedDatasOnce = batchSize,
                MaxRunDetailsCount = maxDetails
            });
        }

        /// <summary>
        /// Keeps the import that ended as an ImportLog with a line per data type.
        /// </summary>
        private void SaveLog(ImportStatusBean status)
        {
            TaskImport taskImport = m_Import;
            if (taskImport == null)
            {
                return;
            }
            m_Import = null;
            DateTime end = DateTime.Now;
            try
            {
                ImportLog importLog = new ImportLog
                {
                    ContentType = string.Join(",", JsonConvert.DeserializeObject<List<ImportContentInfoDto>>(taskImport.ContentInfo ?? "[]").Select(c => c.ImportType)),
                    Operator = taskImport.Task.Creator,
                    IsManual = (short)(m_SubTask == null ? 1 : 0),
                    ImportSource = (taskImport.IsFromArchone != 0 ? ImportSourceTypeEnum.USB : ImportSourceTypeEnum.CustomerData).ToString(),
                    TotalCount = status.totalCount,
                    WriteSuccessCount = status.writeSuccessCount,
                    WriteDeleteSuccessCount = status.writeStatusList.Sum(w => w.WriteDeleteSuccessCount ?? 0),
                    WriteFailCount = status.writeFailCount,
                    BDatetime = m_Begin,
                    EDatetime = end,
                    Result = status.Result.Value,
                    ResultDetail = status.ResultDetail,
                    Elapsed = (int)(end - m_Begin).TotalMilliseconds,
                    Task = taskImport.Task,
                    TaskImport = taskImport
                };
                foreach (ImportWriteStatusBean write in status.writeStatusList)
                {
                    importLog.ImportLogDetails.Add(new ImportLogDetail
                    {
                        ContentType = write.ImportType,
                        WriteSuccessCount = write.WriteSuccessCount,
                        WriteDeleteSuccessCount = write.WriteDeleteSuccessCount,
                        WriteFailCount = write.WriteFailCount,
                        Result = write.Result,
                        ResultDetail = write.ResultDetail,
                        ImportLog = importLog
                    });
                }
                ImportLogService.Create(importLog);
            }
            catch (Exception e)
            {
                log.Error("Exception while saving the import log.", e);
            }
        }

        /// <summary>
        /// An import's progress and result as the desktop reads them (IMPORT_UPDATE).
        /// </summary>
        public static ImportStatusBean StatusOf(ImportResultDto result)
        {
            return new ImportStatusBean
            {
                Result = result.Result,
                ResultDetail = result.ResultDetail,
                parseProgress = result.ParsePercent,
                writeProgress = result.WritePercent,
                totalCount = result.TotalCount,
                parseSuccessCount = result.ParseSuccessCount,
                parseFailCount = result.ParseFailCount,
                writeSuccessCount = result.WriteSuccessCount,
                writeFailCount = result.WriteFailCount,
                parseStatusList = result.ParseResultList.Select(p => new ImportParseStatusBean
                {
                    ParseCode = EnumOperator.GetSingleEnumDesc(ImportParseCodeEnum.OK, ((ImportParseCodeEnum)p.ParseCode).ToString()),
                    RowNumber = p.RowNumber,
                    ColumnNumber = p.ColumnNumber,
                    FieldName = p.FieldName,
                    LineData = p.LineData
                }).ToList(),
                writeStatusList = result.WriteResultList.Select(StatusOf).ToList()
            };
        }

        /// <summary>
        /// An export's progress and result as the desktop reads them (EXPORT_UPDATE).
        /// </summary>
        public static ExportStatusBean StatusOf(ExportResultDto result)
        {
            return new ExportStatusBean
            {
                Result = result.Result,
                ResultDetail = result.ResultDetail,
                splitProgress = result.SplitPercent,
                parseProgress = result.ParsePercent,
                totalCount = result.TotalCount,
                parseSuccessCount = result.ParseSuccessCount,
                parseFailCount = result.ParseFailCount,
                parseResultList = result.ParseResultList.Select(StatusOf).ToList()
            };
        }

        private static ImportWriteStatusBean StatusOf(ImportWriteResultDto result)
        {
            return new ImportWriteStatusBean
            {
                ImportType = result.DataType == null ? null : result.DataType.TrimEnd(','),
                Result = result.Result,
                ResultDetail = result.ResultDetail,
                WriteSuccessCount = result.SuccessfulCount,
                WriteDeleteSuccessCount = result.DeleteCount,
                WriteFailCount = result.FailedCount
            };
        }
    }
}
