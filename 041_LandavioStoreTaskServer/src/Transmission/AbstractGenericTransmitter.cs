/*
 * Turns a transmission task into XML files on disk and hands them to the scale proxy in one of
 * three modes: sending records, deleting records, or building data-less commands for each scale.
 * Each mode first lists the enabled scales the task selects. It then writes a command file per
 * scale, an optional data file, the device list and finally task.xml under Data/<exec Id>/Input,
 * and calls Transmit. Subclasses fix the entity type T and the XML type U and supply conversion,
 * packing, delete payloads and per-scale matching, which Send and Delete call. Each mode adds a
 * TransExecScale to exec for every targeted scale, and Fail clears them again when export or
 * transmission fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using log4net;
using PRIRONOR.Common.Serialization.XmlSerialize;
using System.IO;
using Newtonsoft.Json;

namespace Landavio.Store.TaskServer.Transmission
{
    /// <summary>
    /// T is the stored entity read through DataService and U is the XML record type; the name of U
    /// goes to CommandConverter, so each subclass's commands carry its own type name, such as
    /// "Barcode".
    /// </summary>
    public abstract class AbstractGenericTransmitter<T, U>:ITransmitter
        where T : class
    {
        #region Constants

        /// <summary>
        /// Every file of a run lands under &lt;app base&gt;/Data/&lt;exec Id&gt;/Input, and the
        /// proxy's result is expected at &lt;app base&gt;/Data/&lt;exec
        /// Id&gt;/Output/taskresult.xml; ExportXml and Transmit build these paths.
        /// </summary>
        private const string XML_DIR_NAME = "Data";
        private const string INPUT_DIR_NAME = "Input";
        private const string TASK_FILE_NAME = "task.xml";
        private const string SCALES_FILE_NAME = "scalelist.xml";
        private const string OUTPUT_DIR_NAME = "Output";
        private const string TASK_RESULT_FILE_NAME = "taskresult.xml";

        #endregion

        #region Properties

        /// <summary>
        /// Abstract so each subclass logs under its own logger.
        /// </summary>
        protected abstract log4net.ILog Log { get; }
        /// <summary>
        /// None of these services is assigned in this class, so a subclass or its creator must set
        /// them before Send, Delete or Retrieve run.
        /// </summary>
        protected IScaleService ScaleService { get; set; }
        protected IDataFieldsService DataFieldsService { get; set; }
        protected IService<T, IDataFilter, string> DataService { get; set; }
        protected TaskConverter TaskConverter { get; set; }

        #endregion

        #region ITransmitter Members

        /// <summary>
        /// Returns true when no scale is selected, when no scale ends up with records, or when
        /// Transmit succeeds. Returns false with code -10 when building or writing files throws, or
        /// with code -11 when Transmit fails. Records are filtered, converted once into wrappers,
        /// then spread over scales by department, by category or through matchScaleType.
        /// </summary>
        public virtual bool Send(TransExec exec)
        {
            TaskTransmission task = exec.TaskTrans;
            // IsClear of 1 sets the apply flag that CommandConverter receives for every scale's
            // command in this run.
            bool isApply = false;
            if (1 == task.IsClear)
            {
                isApply = true;
            }
            bool isByCategory = (task.IsByCategory == 1);
            bool isByDept = (task.IsByDept == 1);

            //获取需要发布的设备
            ScaleFilter scaleFilter = new ScaleFilter();
            // Only enabled scales qualify. With ScaleSelectType 1, the comma-separated Scales ids
            // narrow them further: "3,,7" gives Id in (3, 7) because empty entries are dropped.
            // Any other ScaleSelectType, or an empty Scales string, keeps all enabled scales.
            scaleFilter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "IsEnabled",
                DataValue = (short)1,
                SearchMethod = FieldsSearchMode.Equal,
                FilterType = FieldsFilterInfo.AndCondi,
                FieldType = 0
            });
            if (task.ScaleSelectType == 1 && !string.IsNullOrEmpty(task.Scales))
            {
                string[] scaleStrs = task.Scales.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                scaleFilter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Id",
                    DataValueList = scaleStrs,
                    FilterType = FieldsFilterInfo.In
                });
            }
            // Set exactly when distributing by department, which is the branch below that reads
            // scale.Depts.
            scaleFilter.isGetDept = isByDept;
            IList<Scale> scales = ScaleService.List(scaleFilter, null);
            // No matching scale ends the run as a success with detail 2 before any file is
            // written.
            if (scales.Count == 0)
            {
                Succeed(exec, 2);
                return true;
            }

            //获取需要发布的数据
            CommonFilter filter = new CommonFilter();
            // DataSelectType 0 sends all records of the folder that the content's first entry
            // names (as the result polling reads it), or all records without one; any value
            // other than 0 and 1 sends everything. Type 1 with empty ContentData also does.
            switch (task.DataSelectType)
            {
                case 0:
                    // ContentInfo is parsed as a JSON list only when it starts with "["; a
                    // non-null FolderNo in the first element adds a FolderNo equality filter. Any
                    // other ContentInfo, including null, adds no filter.
                    int? folderNo = null != task.ContentInfo && task.ContentInfo.StartsWith("[") ? JsonConvert.DeserializeObject<List<ContentInfoDto>>(task.ContentInfo)[0].FolderNo : null;
                    if (null != folderNo)
                    {
                        filter.FieldList.Add(new DataFieldDto()
                        {
                            FieldName = "FolderNo",
                            DataValue = folderNo.Value,
                            SearchMethod = FieldsSearchMode.Equal,
                            FilterType = FieldsFilterInfo.AndCondi,
                            FieldType = 0
                        });
                    }
                    break;
                case 1:
                    if (!string.IsNullOrEmpty(task.ContentData))
                    {
                        // Comma-separated record ids become an Id IN filter, with empty entries
                        // dropped.
                        string[] dataStrs = task.ContentData.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        filter.FieldList.Add(new DataFieldDto()
                        {
                            FieldName = "Id",
                            DataValueList = dataStrs,
                            FilterType = FieldsFilterInfo.In
                        });
                    }
                    break;
                default:
                    break;
            }

            // By default this is DataService.List with the filter built above; an override may
            // also use exec.
            IList<T> dataList = GetDataToSend(exec, filter);
            Dictionary<int, List<DataWrapperDto<U>>> dictScaleData = null;
            List<DataWrapperDto<U>> scaleDataList = null;
            OrderByDto dtoOrderBy = new OrderByDto
            {
                ColumnName = "FieldOrder",
                IsDesc = false
            };

            // The field definitions used here are those whose DataType equals the task's
            // ContentInfo string and that are both common-visible and edit-visible. They are
            // ordered by ascending FieldOrder and their names become the field list passed to
            // Convert.
            CommonFilter commonFilter = new CommonFilter();
            commonFilter.FieldList = new List<DataFieldDto>() 
            {
                new DataFieldDto()
                {
                    FieldName = "DataType",
                    DataValue = task.ContentInfo,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AndCondi,
                    FieldType = 4
                },
                new DataFieldDto()
                {
                    FieldName = "IsCommonVisible",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AndCondi,
                    FieldType = 0
                },
                new DataFieldDto()
                {
                    FieldName = "IsEditVisible",
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.AndCondi,
                    FieldType = 0
                }
            };

            IList<OrderByDto> orderbyList = new List<OrderByDto>();
            orderbyList.Add(dtoOrderBy);

            List<DataFields> fieldsList = DataFieldsService.List(commonFilter, orderbyList).ToList();
            List<string> convertFields = null;
            if (fieldsList.Count > 0)
            {
                // Underscores are stripped from each name, so "Unit_Price" becomes "UnitPrice".
                // When no definition matches, convertFields stays null and Convert receives null.
                convertFields = fieldsList.Select(d => d.FieldName).Select(e => e.Replace("_", "")).ToList();
            }

            // By department, wrappers are grouped by DeptNo and any wrapper without a DeptNo is
            // dropped. For example, DeptNo values 1, 1, 2 and null give {1: two wrappers, 2: one}.
            // Otherwise every wrapper is kept in one list and spread per scale later.
            if (isByDept)
            {
                dictScaleData = new Dictionary<int, List<DataWrapperDto<U>>>();
                foreach (T data in dataList)
                {
                    DataWrapperDto<U> wrapper = Convert(data, convertFields);
                    if (wrapper.DeptNo != null)
                    {
                        List<DataWrapperDto<U>> scaleData = null;
                        if (dictScaleData.ContainsKey(wrapper.DeptNo.Value))
                        {
                            scaleData = dictScaleData[wrapper.DeptNo.Value];
                        }
                        else
                        {
                            scaleData = new List<DataWrapperDto<U>>();
                            dictScaleData[wrapper.DeptNo.Value] = scaleData;
                        }
                        scaleData.Add(wrapper);
                    }
                }
            }
            else
            {
                scaleDataList = new List<DataWrapperDto<U>>();
                foreach (T data in dataList)
                {
                    scaleDataList.Add(Convert(data, convertFields));
                }
            }

            //生成任务目录
            string xmlTaskId = exec.Id;

            // The exec Id names the folder shared by all files of this run. Any exception while
            // building or writing them fails the whole run with -10 and removes the per-scale
            // entries.
            try
            {
                //生成XML
                List<PRIRONOR.Common.Data.Scale> xmlScaleList = new List<PRIRONOR.Common.Data.Scale>();
                foreach (Scale scale in scales)
                {
                    List<PRIRONOR.Common.Data.Command> commandList = new List<PRIRONOR.Common.Data.Command>();
                    List<U> xmlDataList = new List<U>();

                    // By department, a scale gets the concatenated records of its own departments.
                    // By category, every scale gets all records. Otherwise matchScaleType keeps a
                    // record for this scale or returns null to skip it.
                    if (isByDept)
                    {
                        foreach (Dept dept in scale.Depts)
                        {
                            if (dictScaleData.ContainsKey(dept.DeptNo))
                            {
                                List<DataWrapperDto<U>> dataWrapperList = dictScaleData[dept.DeptNo];

                                xmlDataList.AddRange(dataWrapperList.Select(t => t.Data));
                            }
                        }
                    }
                    else if (isByCategory)
                    {
                        xmlDataList = scaleDataList.Select(t => t.Data).ToList();
                    }
                    else
                    {
                        foreach (DataWrapperDto<U> wrapper in scaleDataList)
                        {
                            U xmlData = matchScaleType(scale, wrapper);
                            if (xmlData != null)
                            {
                                xmlDataList.Add(xmlData);
                            }
                        }
                    }

                    // Each scale gets at most one command, and a data file only when it has
                    // records; that file is named by the command's DataFile.
                    int totalCount = 0;
                    if (xmlDataList.Count != 0)
                    {
                        // The by-number flag is always false when sending; the command also
                        // carries the scale's Id, IP and number.
                        PRIRONOR.Common.Data.Command command = CommandConverter.Converter(typeof(U).Name, task.TransType, isApply, false,
                            scale.Id, scale.ScaleIp, scale.ScaleNo);
                        PRIRONOR.Common.Data.Data data = CreateData(xmlDataList);

                        ExportXml(data, xmlTaskId, command.DataFile);
                        totalCount += xmlDataList.Count;
                        commandList.Add(command);
                    }

                    // A scale with records is recorded with its record count, gets command-<scale
                    // Id>.xml and joins the device list. A scale without records is still
                    // recorded, with Result -1 and ResultDetail 4, but gets no files.
                    if (commandList.Count != 0)
                    {
                        TransExecScale transExecScale = new TransExecScale();
                        transExecScale.Scale = scale;
                        transExecScale.TransExec = exec;
                        transExecScale.TotalCount = totalCount;

                        exec.TransExecScales.Add(transExecScale);

                        //生成命令列表
                        PRIRONOR.Common.Data.Commands commands = new PRIRONOR.Common.Data.Commands();
                        commands.Command = commandList.ToArray();
                        ExportXml(commands, xmlTaskId, "command-" + scale.Id + ".xml");

                        IDataConverter<Scale, PRIRONOR.Common.Data.Scale> scaleConverter = new ScaleConverter();
                        xmlScaleList.Add(scaleConverter.Convert(scale, null).Data);
                    }
                    else
                    {
                        TransExecScale transExecScale = new TransExecScale();
                        transExecScale.Scale = scale;
                        transExecScale.TransExec = exec;
                        transExecScale.TotalCount = totalCount;
                        transExecScale.Result = -1;
                        transExecScale.ResultDetail = 4;
                        exec.TransExecScales.Add(transExecScale);
                    }
                }

                // If no scale received records, the run ends as a success with detail 4 and
                // Transmit is not called; the Result -1 entries stay on exec.
                if (xmlScaleList.Count == 0)
                {
                    Succeed(exec, 4);
                    return true;
                }

                // The task object is built before the device list is written because every device
                // copies its AdditionalConfig. task.xml, which is given the scalelist.xml name, is
                // written last.
                PRIRONOR.Common.Data.MTTask task1 = TaskConverter.Convert(exec, SCALES_FILE_NAME);

                foreach (PRIRONOR.Common.Data.Scale xmlScale in xmlScaleList)
                {
                    xmlScale.AdditionalConfig = task1.AdditionalConfig;
                }
                PRIRONOR.Common.Data.Devices devices = new PRIRONOR.Common.Data.Devices();
                devices.Scale = xmlScaleList.ToArray();
                ExportXml(devices, xmlTaskId, SCALES_FILE_NAME);

                //生成任务
                ExportXml(task1, xmlTaskId, TASK_FILE_NAME);
            }
            catch (Exception e)
            {
                Log.Error("Exception while parsing and outputing xml.", e);
                Fail(exec, scales, -10);
                return false;
            }

            // A false result from the proxy fails the run with -11, which also drops the per-scale
            // entries added above.
            if (Transmit(xmlTaskId))
            {
                return true;
            }
            else
            {
                Fail(exec, scales, -11);
                return false;
            }
        }

        /// <summary>
        /// Sends delete commands to every selected scale, using the same scale selection, result
        /// codes and file layout as Send. Every scale gets exactly one command and the same
        /// TotalCount, taken from the count GetDataToDelete reports.
        /// </summary>
        public virtual bool Delete(TransExec exec)
        {
            TaskTransmission task = exec.TaskTrans;

            // DataSelectType 0 forces the apply flag whatever IsClear says, and then no data file
            // is written. Type 3 sets the by-number flag that CommandConverter receives.
            bool isApply = (1 == task.IsClear);

            bool isByDataNo = false;
            if (task.DataSelectType == 0)
            {
                isApply = true;
            }
            else if (task.DataSelectType == 3)
            {
                isByDataNo = true;
            }

            ScaleFilter scaleFilter = new ScaleFilter();
            scaleFilter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "IsEnabled",
                DataValue = (short)1,
                SearchMethod = FieldsSearchMode.Equal,
                FilterType = FieldsFilterInfo.AndCondi,
                FieldType = 0
            });
            if (task.ScaleSelectType == 1 && !string.IsNullOrEmpty(task.Scales))
            {
                string[] scaleStrs = task.Scales.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                scaleFilter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Id",
                    DataValueList = scaleStrs,
                    FilterType = FieldsFilterInfo.In
                });
            }
            IList<Scale> scales = ScaleService.List(scaleFilter, null);
            if (scales.Count == 0)
            {
                Succeed(exec, 2);
                return true;
            }

            int totalCount = 0;
            // The payload is built once and written again for each scale under that scale's
            // command DataFile name.
            PRIRONOR.Common.Data.Data data = GetDataToDelete(task.DataSelectType, task.ContentData, out totalCount);

            string xmlTaskId = exec.Id;

            try
            {
                //生成XML
                List<PRIRONOR.Common.Data.Scale> xmlScaleList = new List<PRIRONOR.Common.Data.Scale>();
                foreach (Scale scale in scales)
                {
                    PRIRONOR.Common.Data.Command command = CommandConverter.Converter(typeof(U).Name, task.TransType, isApply, isByDataNo,
                            scale.Id, scale.ScaleIp, scale.ScaleNo);

                    // With the apply flag set, the command carries no data file and nothing is
                    // exported for it.
                    if (isApply)
                    {
                        command.DataFile = null;
                    }
                    else
                    {
                        if (data == null)
                        {
                            Log.Error("Data to delete should not be null.");
                        }
                        ExportXml(data, xmlTaskId, command.DataFile);
                    }

                    TransExecScale transExecScale = new TransExecScale();
                    transExecScale.Scale = scale;
                    transExecScale.TransExec = exec;
                    transExecScale.TotalCount = totalCount;

                    exec.TransExecScales.Add(transExecScale);

                    //生成命令列表
                    PRIRONOR.Common.Data.Commands commands = new PRIRONOR.Common.Data.Commands();
                    commands.Command = new PRIRONOR.Common.Data.Command[] { command };
                    ExportXml(commands, xmlTaskId, "command-" + scale.Id + ".xml");

                    IDataConverter<Scale, PRIRONOR.Common.Data.Scale> scaleConverter = new ScaleConverter();
                    xmlScaleList.Add(scaleConverter.Convert(scale, null).Data);
                }

                PRIRONOR.Common.Data.Devices devices = new PRIRONOR.Common.Data.Devices();
                devices.Scale = xmlScaleList.ToArray();
                ExportXml(devices, xmlTaskId, SCALES_FILE_NAME);

                //生成任务
                PRIRONOR.Common.Data.MTTask task1 = TaskConverter.Convert(exec, SCALES_FILE_NAME);
                ExportXml(task1, xmlTaskId, TASK_FILE_NAME);
            }
            catch (Exception e)
            {
                Log.Error("Exception while parsing and outputing xml.", e);
                Fail(exec, scales, -10);
                return false;
            }

            if (Transmit(xmlTaskId))
            {
                return true;
            }
            else
            {
                Fail(exec, scales, -11);
                return false;
            }
        }

        /// <summary>
        /// Writes one command per selected scale with both flags false and no data file, records
        /// each scale with a TotalCount of 0, and then writes the device list and task file. It
        /// uses the same result codes as Send.
        /// </summary>
        public virtual bool Retrieve(TransExec exec)
        {
            TaskTransmission task = exec.TaskTrans;
            ScaleFilter scaleFilter = new ScaleFilter();
            scaleFilter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "IsEnabled",
                DataValue = (short)1,
                SearchMethod = FieldsSearchMode.Equal,
                FilterType = FieldsFilterInfo.AndCondi,
                FieldType = 0
            });
            if (task.ScaleSelectType == 1 && !string.IsNullOrEmpty(task.Scales))
            {
                string[] scaleStrs = task.Scales.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                scaleFilter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Id",
                    DataValueList = scaleStrs,
                    FilterType = FieldsFilterInfo.In
                });
            }
            IList<Scale> scales = ScaleService.List(scaleFilter, null);
            if (scales.Count == 0)
            {
                Succeed(exec, 2);
                return true;
            }

            string xmlTaskId = exec.Id;
            try
            {
                //生成XML
                List<PRIRONOR.Common.Data.Scale> xmlScaleList = new List<PRIRONOR.Common.Data.Scale>();
                foreach (Scale scale in scales)
                {
                    PRIRONOR.Common.Data.Command command = CommandConverter.Converter(typeof(U).Name, task.TransType, false, false, scale.Id, scale.ScaleIp, scale.ScaleNo);
                    command.DataFile = null;

                    TransExecScale transExecScale = new TransExecScale();
                    transExecScale.Scale = scale;
                    transExecScale.TransExec = exec;
                    transExecScale.TotalCount = 0;

                    exec.TransExecScales.Add(transExecScale);

                    //生成命令列表
                    PRIRONOR.Common.Data.Commands commands = new PRIRONOR.Common.Data.Commands();
                    commands.Command = new PRIRONOR.Common.Data.Command[] { command };
                    ExportXml(commands, xmlTaskId, "command-" + scale.Id + ".xml");

                    IDataConverter<Scale, PRIRONOR.Common.Data.Scale> scaleConverter = new ScaleConverter();
                    xmlScaleList.Add(scaleConverter.Convert(scale, null).Data);
                }

                PRIRONOR.Common.Data.Devices devices = new PRIRONOR.Common.Data.Devices();
                devices.Scale = xmlScaleList.ToArray();
                ExportXml(devices, xmlTaskId, SCALES_FILE_NAME);

                //生成任务
                PRIRONOR.Common.Data.MTTask task1 = TaskConverter.Convert(exec, SCALES_FILE_NAME);
                ExportXml(task1, xmlTaskId, TASK_FILE_NAME);
            }
            catch (Exception e)
            {
                Log.Error("Exception while parsing and outputing xml.", e);
                Fail(exec, scales, -10);
                return false;
            }

            if (Transmit(xmlTaskId))
            {
                return true;
            }
            else
            {
                Fail(exec, scales, -11);
                return false;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Wraps one entity as a DataWrapperDto whose Data is the XML record; Send reads its DeptNo
        /// and ScaleType to spread records. fields may be null.
        /// </summary>
        protected abstract DataWrapperDto<U> Convert(T data, List<string> fields);
        
        protected virtual IList<T> GetDataToSend(TransExec exec, IDataFilter filter)
        {
            return DataService.List(filter, null);
        }
        
        /// <summary>
        /// Packs the records chosen for one scale into the Data object written as that scale's data
        /// file.
        /// </summary>
        protected abstract PRIRONOR.Common.Data.Data CreateData(List<U> xmlDataList);

        /// <summary>
        /// Builds the delete payload from DataSelectType and ContentData and reports the count
        /// stored on each scale. Delete logs an error when the result is null and the command is
        /// not an apply.
        /// </summary>
        protected abstract PRIRONOR.Common.Data.Data GetDataToDelete(int dataSelectionType, string contentData, out int delCount);

        /// <summary>
        /// Returns the wrapper's Data when the record suits scale s, or null to leave it out.
        /// Called only when neither IsByDept nor IsByCategory is set.
        /// </summary>
        protected abstract U matchScaleType(Scale s, DataWrapperDto<U> wrapper);

        protected void Succeed(TransExec exec, int? resultDetail)
        {
        }

        /// <summary>
        /// Removes every TransExecScale on exec, including those the failing run added.
        /// </summary>
        protected void Fail(TransExec exec, IList<Scale> scales, int? resultDetail)
        {
            exec.TransExecScales.Clear();
        }

        #region ExportXml

        /// <summary>
        /// Serializes obj with MTXmlSerializer to &lt;app
        /// base&gt;/Data/&lt;xmlTaskId&gt;/Input/&lt;fileName&gt;.
        /// </summary>
        protected void ExportXml(object obj, string xmlTaskId, string fileName)
        {
            string xml = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, 
                XML_DIR_NAME, xmlTaskId, INPUT_DIR_NAME, fileName);
            MTXmlSerializer.SerializeToFile(xml, obj);
        }

        /// <summary>
        /// Passes the task file and the Output path where the result file is expected to
        /// MtScaleKeyProxy.ExecuteTaskInFile, and returns its boolean result.
        /// </summary>
        public bool Transmit(string xmlTaskId)
        {
            string taskXmlPath = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, 
                XML_DIR_NAME, xmlTaskId, INPUT_DIR_NAME, TASK_FILE_NAME);
            string taskResultXmlPath = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                XML_DIR_NAME, xmlTaskId, OUTPUT_DIR_NAME, TASK_RESULT_FILE_NAME);
            return MtScaleKeyProxy.ExecuteTaskInFile(xmlTaskId, taskXmlPath, taskResultXmlPath, false);
        }

        #endregion

        #endregion

    }
}
