/*
 * Polls the MTScaleKey native library for the state of running transmission tasks and folds each
 * reply into their TransExec records. Query sends the polled task IDs through QueryTask and passes
 * the XML reply to ParseTaskResults, which sorts each known task into ended or still running and
 * hands its scale results to ParseScaleResults. That method sets each scale's result and count
 * and, for retrieve commands of a finished or failed task, loads the output file through the
 * matching IBatchWriter and merges it into the target folder. Exceptions from any of these steps
 * are caught in Query, which then returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;
using log4net;
using System.Runtime.InteropServices;
using Landavio.Store.Service;
using Landavio.Store.Common;
using Landavio.Store.TaskServer.Executable;
using Landavio.Store.TaskServer.BatchWriter;
using Landavio.Store.Domain.Filter;
using System.IO;
using Landavio.Store.Domain.Enum;
using Landavio.Store.Desktop.Common;
using Landavio.Store.TaskServer.Proxy;
using File = System.IO.File;
using Landavio.Store.Domain.Business;
using Newtonsoft.Json;

namespace Landavio.Store.TaskServer.Transmission
{
    public class ResultPollingManagerImpl : IResultPollingManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ResultPollingManagerImpl));

        public IImportTransTypeService ImportTransTypeService { get; set; }

        private TaskConverter TaskConverter
        {
            get;
            set;
        }

        public IDictionary<string, IBatchWriter> BatchWriterMap { get; set; }

        // Task query routine
        public ProxyTaskResultDto Query(IDictionary<string, TransExec> tasksToQuery)
        {
            // Stays null on null or empty input or when anything below throws, and the caller
            // treats null as a failed poll.
            ProxyTaskResultDto results = null;
            string xmlContent = null;

            if (tasksToQuery == null || tasksToQuery.Count == 0)
            {
                return results;
            }

            try
            {
                // the returned task data
                MTTask taskQuery = TaskConverter.CreateQueryTask();
                // The dictionary keys are the task IDs, so the query asks for exactly the tasks
                // being polled.
                IList<string> taskIds = new List<string>();
                foreach (String s in tasksToQuery.Keys)
                {
                    taskIds.Add(s);
                }
                taskQuery.TaskIDs = taskIds.ToArray();

                // Call DLL to get result                
                string xmlQueryTask = MTXmlSerializer.SerializeToString(taskQuery);
                // The native call returns a pointer to an ANSI string; it is copied into a managed
                // string first and only then freed, because the text is read from that buffer.
                var ip = MtScaleKeyProxy.QueryTask(xmlQueryTask);
                xmlContent = Marshal.PtrToStringAnsi(ip);
                MtScaleKeyProxy.Free(ip);


                // An unsuccessful parse still returns the partly filled result, and the raw XML is
                // logged as a warning.
                results = ParseTaskResults(tasksToQuery, xmlContent);
                if (!results.IsSuccessful)
                {
                    log.Warn(xmlContent);
                }
            }
            catch (Exception e)
            {
                // Logs the XML reply too when one was received; results is still null here if
                // parsing threw, so the caller sees a failed poll.
                log.Error("Exception while query task result.", e);
                log.Error(xmlContent);
            }

            return results;
        }

        /// <summary>
        /// Deserializes the reply and classifies each returned task; IsSuccessful becomes true only
        /// when the reply holds at least one task result, even if every one of them is skipped as
        /// unknown.
        /// </summary>
        private ProxyTaskResultDto ParseTaskResults(IDictionary<string, TransExec> tasksToQuery, String xmlContent)
        {
            MTTaskResults taskResults = MTXmlSerializer.DeserializeFromString<MTTaskResults>(xmlContent);

            ProxyTaskResultDto results = new ProxyTaskResultDto();

            if (null != taskResults
                && taskResults.MTTaskResult != null
                && taskResults.MTTaskResult.Length > 0)
            {

                foreach (MTTaskResult scaleResult in taskResults.MTTaskResult)
                {

                    if (!tasksToQuery.ContainsKey(scaleResult.TaskID))
                    {
                        log.Warn("MTScaleKey returns an unexpected task with id :" + scaleResult.TaskID);
                        // no exec found, but not an error
                        continue;
                    }

                    TransExec exec = tasksToQuery[scaleResult.TaskID];
                    Task task = exec.Task;
                    if (scaleResult.ScaleResults != null)
                    {
                        ParseScaleResults(scaleResult, exec);
                    }
                    // A finished or failed task leaves the polling; a running one reports progress.
                    if (scaleResult.TaskStatus == TaskStatusEnmus.Finished || scaleResult.TaskStatus == TaskStatusEnmus.Failed)
                    {
                        results.EndTask(exec);
                    }
                    else
                    {
                        results.UpdateTask(exec);
                    }
                }
            }
            else
            {
                // An empty or unparsable reply returns the new result with IsSuccessful still
                // false, which makes the timer drop this tick.
                log.Error("No MTTaskResult found in MTTaskResults.");
                return results;
            }

            results.IsSuccessful = true;
            return results;
        }

        /// <summary>
        /// Fills a fresh TransExecScale per returned scale, runs the retrieve import when due and
        /// copies the outcome onto exec's matching scale. The returned flag starts true and is
        /// cleared by any scale that ended with success or is still running, so it stays true only
        /// when every scale ended with a non-success code or none were returned.
        /// </summary>
        private bool ParseScaleResults(MTTaskResult returnedTask, TransExec exec)
        {
            bool progressUpdated = true;

            foreach (ScaleResult scaleResult in returnedTask.ScaleResults)
            {

                // Only the device ID identifies the scale; this object just carries values that
                // are copied onto exec's own scale at the end of the loop.
                TransExecScale scale = new TransExecScale()
                {
                    Scale = new Landavio.Store.Domain.Entity.Scale() { Id = scaleResult.DeviceID }
                };

                // TaskStatus reports Finished only if all commands succeed
                if (scaleResult.TaskStatus == TaskStatusEnmus.Finished.ToString()
                    || scaleResult.TaskStatus == TaskStatusEnmus.Failed.ToString())
                {
                    // no progress update if task not completely finished
                    if (scaleResult.ReturnCode == ReturnCodeEnums.Success)
                    {
                        progressUpdated = false;
                        // Success is stored as 1 and any other return code as -1, with the code
                        // mapped into ResultDetail by ParseScaleResult.
                        scale.Result = 1;
                    }
                    else
                    {
                        scale.Result = -1;
                        scale.ResultDetail = ParseScaleResult(scaleResult.ReturnCode);
                    }
                }
                else
                {
                    // A scale still running leaves Result unset and also clears the flag.
                    progressUpdated = false;
                }

                // if commands per scale
                if (scaleResult.CommandResults != null && scaleResult.CommandResults.Length > 0)
                {
                    // Succeeded, failed and total are summed over all commands, but only the total
                    // is kept: commands with Total 10 and 5 give TotalCount 15.
                    int succeeded = 0;
                    int failed = 0;
                    int total = 0;

                    foreach (CommandResult cmdResult in scaleResult.CommandResults)
                    {
                        succeeded += cmdResult.Succeeded;
                        failed += cmdResult.Failed;
                        total += cmdResult.Total;

                        // Retrieve commands carry an output data file; it is imported only when
                        // the whole task, judged by returnedTask rather than this scale, has
                        // finished or failed.
                        if (cmdResult.Control == ControlTypeEnums.Retrieve)
                        {
                            // Batch insert overwrite
                            if (returnedTask.TaskStatus == TaskStatusEnmus.Finished
                                || returnedTask.TaskStatus == TaskStatusEnmus.Failed)
                            {

                                // The command text names the data type: it picks the writer here
                                // and the ImportTransType row further down.
                                IBatchWriter batchWriter = BatchWriterMap[cmdResult.CommandText];

                                if (null == batchWriter)
                                {
                                    log.Error("No IBatchWriter found with retrive data type : " + cmdResult.CommandText);
                                    // break leaves the command loop, so later commands of this
                                    // scale are neither summed nor imported.
                                    break;
                                }

                                // xml file path
                                string tskDataFile = Path.Combine(
                                        AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                                        "Data",
                                        returnedTask.TaskID,
                                        "Output",
                                        cmdResult.DataFile);

                                // check if the data file exists
                                if (!File.Exists(tskDataFile))
                                {
                                    log.Error("Retrive result file not found.");
                                    break;
                                }

                                PRIRONOR.Common.Data.Data data = MTXmlSerializer.DeserializeFromFile<PRIRONOR.Common.Data.Data>(tskDataFile);

                                DateTime time = DateTime.Now;

                                // Extra values handed to Convert alongside the file rows, in this
                                // order: the scale's device ID, then the task transmission's
                                // ContentData.
                                IList<string> otherRowValues = new List<string>();
                                otherRowValues.Add(scaleResult.DeviceID);
                                otherRowValues.Add(exec.TaskTrans.ContentData);

                                // The rows are converted under folder number -888, the same number
                                // the next calls clear and later move into folderNo; the log lines
                                // call it the temp folder.
                                batchWriter.Convert(data, time, -888, otherRowValues.ToArray());
                                log.Info("Clear temp folder");
                                // Clearing -888 comes before BatchCreate, so the batch insert
                                // starts from an empty -888 folder.
                                batchWriter.DeleteByFolder(-888);
                                log.Info("Batch insert to temp folder");
                                batchWriter.BatchCreate();

                                // Check whether to clear existing records
                                bool clear = (1 == exec.TaskTrans.IsClear);
                                // The data folder is the one the task's first content entry names.
                                int folderNo = JsonConvert.DeserializeObject<List<ContentInfoDto>>(exec.TaskTrans.ContentInfo)[0].FolderNo ?? 0;
                                // IsClear equal to 1 wipes the destination folder before the
                                // merge; any other value keeps its rows. A null FolderNo in the
                                // first ContentInfo entry means folder 0, and an empty ContentInfo
                                // list throws, ending the poll in Query's catch.
                                if (clear)
                                {
                                    log.Info("Clear dest folder");
                                    batchWriter.DeleteByFolder(folderNo);
                                }

                                log.Info("Import isolated");
                                // DMW and PICADE formats stop after the batch insert and the
                                // optional clear; this method does not move them out of -888.
                                if (cmdResult.CommandText == ScaleKeyDataTypeEnum.XML_TASK_FORMAT_DMW.ToString()
                                    || cmdResult.CommandText == ScaleKeyDataTypeEnum.XML_TASK_FORMAT_PICADE.ToString()
                                    || cmdResult.CommandText == ScaleKeyDataTypeEnum.XML_TASK_FORMAT_PICADE_ADVANCED.ToString())
                                {
                                }
                                else
                                {
                                    // Every other data type needs an ImportTransType row giving
                                    // the destination table and key columns.
                                    ImportTransType importType = ImportTransTypeService.Find(cmdResult.CommandText);

                                    if (null == importType)
                                    {
                                        log.Error("No database table found with import data type : " + cmdResult.CommandText);
                                        // Returning false here skips ClearCache, the remaining
                                        // commands and scales, and the copy onto exec's scales.
                                        return false;
                                    }

                                    string tableName = importType.TableName;
                                    // PkFields is comma-separated and empty entries are dropped,
                                    // so "a,,b" gives the two keys a and b.
                                    IList<string> pks = importType.PkFields.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).ToList();
                                    // The three calls run in this order on the same -888 rows,
                                    // folderNo, table and keys: delete by flag, move the isolated
                                    // folder to folderNo, then merge fields by folder.
                                    batchWriter.DeleteByFlag(-888, folderNo, tableName, pks);
                                    batchWriter.ChangeIsolatedFolderNo(-888, folderNo);
                                    batchWriter.MergeFieldsByFolder(-888, folderNo, tableName, pks);

                                }
                                batchWriter.ClearCache();
                            }
                        }
                    }
                    // current scale total count
                    scale.TotalCount = total;
                }
                else
                {
                    // With no commands, TotalCount keeps the value the new scale object started
                    // with.
                    log.Error("No command in the returned scale result with execId : " + exec.Id);
                }


                // Copies the outcome onto exec's scale with the same ID; if none matches, the
                // outcome is dropped. Result and ResultDetail are overwritten, but TotalCount only
                // grows: a stored 20 stays 20 when this poll reports 15.
                foreach (TransExecScale s in exec.TransExecScales)
                {
                    if (s.Scale.Id == scale.Scale.Id)
                    {
                        s.Result = scale.Result;
                        s.ResultDetail = scale.ResultDetail;

                        if (s.TotalCount < scale.TotalCount)
                        {
                            s.TotalCount = scale.TotalCount;
                        }
                        break;
                    }
                }
            }

            return progressUpdated;
        }

        // field: resultdetail
        private Int32? ParseScaleResult(ReturnCodeEnums code)
        {
            switch (code)
            {
                case ReturnCodeEnums.Success:
                    return (Int32)ResultCodeEnums.Succeeded;
                case ReturnCodeEnums.ScaleNotFound:
                    return (Int32)ResultCodeEnums.ScaleNotFound;
                case ReturnCodeEnums.PCUNameRestricted:
                    return (Int32)ResultCodeEnums.PCUNameRestricted;
                case ReturnCodeEnums.PCUMACRestricted:
                    return (Int32)ResultCodeEnums.PCUMACRestricted;
                case ReturnCodeEnums.TaskDataNotFound:
                    return (Int32)ResultCodeEnums.TaskDataNotFound;
                case ReturnCodeEnums.TaskDataCorrupted:
                    return (Int32)ResultCodeEnums.TaskDataCorrupted;

                case ReturnCodeEnums.ScaleStoreFileNotFound:
                    return (Int32)ResultCodeEnums.ScaleStoreFileNotFound;
                case ReturnCodeEnums.ScaleStoreFileCorrupted:
                    return (Int32)ResultCodeEnums.ScaleStoreFileCorrupted;
                case ReturnCodeEnums.ScaleInitiateFailed:
                    return (Int32)ResultCodeEnums.ScaleInitiateFailed;
                case ReturnCodeEnums.NoScaleNeedToExecute:
                    return (Int32)ResultCodeEnums.NoScaleNeedToExecute;

                case ReturnCodeEnums.Timeout:
                    return (Int32)ResultCodeEnums.Timeout;

                case ReturnCodeEnums.UserLicenseNotActivated:
                    return (Int32)ResultCodeEnums.UserLicenseNotActivated;
                case ReturnCodeEnums.UserLicenseNotFound:
                    return (Int32)ResultCodeEnums.UserLicenseNotFound;
                case ReturnCodeEnums.UserLicenseValidationFailed:
                    return (Int32)ResultCodeEnums.UserLicenseValidationFailed;
                case ReturnCodeEnums.UserLicenseIOError:
                    return (Int32)ResultCodeEnums.UserLicenseIOError;
                case ReturnCodeEnums.UserLicenseValidationEncodingIOError:
                    return (Int32)ResultCodeEnums.UserLicenseValidationEncodingIOError;
                case ReturnCodeEnums.PccExtractFailed:
                    return (Int32)ResultCodeEnums.PccExtractFailed;
                case ReturnCodeEnums.BarcodeNotFound:
                    return (Int32)ResultCodeEnums.BarcodeNotFound;
                case ReturnCodeEnums.BarcodeDuplicated:
                    return (Int32)ResultCodeEnums.BarcodeDuplicated;
                case ReturnCodeEnums.DatabaseIOFailed:
                    return (Int32)ResultCodeEnums.DatabaseIOFailed;
                case ReturnCodeEnums.DatabaseFormatFailed:
                    return (Int32)ResultCodeEnums.DatabaseFormatFailed;
                case ReturnCodeEnums.TDFReadFailed:
                    return (Int32)ResultCodeEnums.TDFReadFailed;
                case ReturnCodeEnums.TDFFormatFailed:
                    return (Int32)ResultCodeEnums.TDFFormatFailed;
                case ReturnCodeEnums.PCUNotFound:
                    return (Int32)ResultCodeEnums.PCUNotFound;
                case ReturnCodeEnums.XMLOperationFailed:
                    return (Int32)ResultCodeEnums.XMLOperationFailed;
                case ReturnCodeEnums.LabelFormatFailed:
                    return (Int32)ResultCodeEnums.LabelFormatFailed;
                default:
                    return (Int32)ResultCodeEnums.Failed;
            }
        }        
    }
}
