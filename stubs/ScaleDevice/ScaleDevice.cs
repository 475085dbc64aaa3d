// Stand-in for a scale device: what the native scale API (MTScaleAPI.dll) and the import/export
// libraries (MTImport*.dll) would do with the scales on the network. MTScaleAPI.c forwards each
// native call here. The configured scales are the Scale entries of <folder>/scales.xml (a Devices
// file); what is sent to a scale is kept as <folder>/<scale address>/<data type>.xml (files sent
// with a File record under <scale address>/Files). The folder
// is the appSettings key "ScaleDeviceFolder", else ScaleDevice under the program's folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using File = System.IO.File;
using PRIRONOR.Common.Data;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace ScaleDevice
{
    public static class ScaleDevice
    {
        private const int TASK_DOWNLOAD = 0;
        private const int TASK_SCALE_STATUS = 3;
        private const int TASK_AUTO_SEARCH_SCALE = 4;
        private const int TASK_SET_PARAM = 99;

        private static readonly Dictionary<string, MTTaskResult> Tasks = new Dictionary<string, MTTaskResult>();
        private static readonly HashSet<string> Cancelled = new HashSet<string>();
        private static readonly object DeviceLock = new object();

        public static string Folder
        {
            get
            {
                return ConfigurationManager.AppSettings["ScaleDeviceFolder"]
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScaleDevice");
            }
        }

        /// <summary>Milliseconds each command takes on a scale (appSettings "ScaleDeviceCommandMilliseconds").</summary>
        private static int CommandMilliseconds
        {
            get
            {
                int ms;
                return int.TryParse(ConfigurationManager.AppSettings["ScaleDeviceCommandMilliseconds"], out ms) ? ms : 0;
            }
        }

        #region MTScaleAPI

        /// <summary>
        /// Runs the task file (an MTTask naming the scale list; each scale names its command file) in
        /// the background, or before returning when synch; its result is queried by task id and
        /// written to output.
        /// </summary>
        public static bool ExecuteTaskInFile(string taskId, string input, string output, bool synch)
        {
            MTTask task = MTXmlSerializer.DeserializeFromFile<MTTask>(input);
            if (task == null)
            {
                return false;
            }
            string dir = Path.GetDirectoryName(input);
            Devices devices = MTXmlSerializer.DeserializeFromFile<Devices>(Path.Combine(dir, task.DataFile ?? string.Empty));
            var result = new MTTaskResult { TaskID = taskId, TaskType = task.TaskType, TaskStatus = TaskStatusEnmus.Executing };
            lock (Tasks)
            {
                Tasks[taskId] = result;
            }
            var thread = new Thread(() => RunTask(result, devices == null ? new Scale[0] : devices.Scale ?? new Scale[0], dir, output));
            thread.Start();
            if (synch)
            {
                thread.Join();
            }
            return true;
        }

        public static string ExecuteTaskInString(string taskId, string input, bool synch)
        {
            MTTask task = MTXmlSerializer.DeserializeFromString<MTTask>(input);
            var result = new MTTaskResult { TaskID = taskId, TaskType = task.TaskType };
            switch (task.TaskType)
            {
                case TASK_AUTO_SEARCH_SCALE:
                    result.TaskStatus = TaskStatusEnmus.OPERATIONSSUCCESS;
                    result.ReturnCode = ReturnCodeEnums.SUCCESS;
                    result.Scales = ConfiguredScales();
                    break;
                case TASK_SCALE_STATUS:
                    result.TaskStatus = TaskStatusEnmus.OPERATIONSSUCCESS;
                    result.ReturnCode = ReturnCodeEnums.SUCCESS;
                    result.ScaleResults = (task.Scales ?? new Scale[0]).Select(s => new ScaleResult
                    {
                        DeviceID = s.DeviceID,
                        CommandResults = new[] { new CommandResult { Data = new CommandData {
                            CheckOnline = new[] { new CheckOnline { Status = Configured(s) == null ? 0 : 1 } } } } }
                    }).ToArray();
                    break;
                case TASK_SET_PARAM:
                    return SetParamsInString(input);
                default:
                    result.ScaleResults = (task.Scales ?? new Scale[0]).Select(DeviceStatusOf).ToArray();
                    result.TaskStatus = result.ScaleResults.All(r => r.ReturnCode == ReturnCodeEnums.SUCCESS)
                        ? TaskStatusEnmus.OPERATIONSSUCCESS : TaskStatusEnmus.OPERATIONPARTSUCCESS;
                    result.ReturnCode = ReturnCodeEnums.SUCCESS;
                    break;
            }
            return MTXmlSerializer.SerializeToString(result);
        }

        /// <summary>Answers the results of the task ids asked for, as far as the device knows them.</summary>
        public static string QueryTask(string input)
        {
            MTTask query = MTXmlSerializer.DeserializeFromString<MTTask>(input);
            var results = new List<MTTaskResult>();
            lock (Tasks)
            {
                foreach (string id in query.TaskIDs ?? new string[0])
                {
                    MTTaskResult result;
                    if (Tasks.TryGetValue(id, out result))
                    {
                        results.Add(result);
                    }
                }
                return MTXmlSerializer.SerializeToString(new MTTaskResults { MTTaskResult = results.ToArray() });
            }
        }

        /// <summary>The device's own state: running, with the settings last set.</summary>
        public static string QueryStatus(string input)
        {
            return MTXmlSerializer.SerializeToString(new MTTaskResult
            {
                TaskStatus = TaskStatusEnmus.Done,
                ReturnCode = ReturnCodeEnums.Success,
                SettingResults = LoadSettings().Select(p => new SettingResult { Name = p.Key, Value = p.Value }).ToArray()
            });
        }

        /// <summary>Keeps each named setting in settings.xml; a setting carrying scales only answers.</summary>
        public static string SetParamsInString(string input)
        {
            MTTask task = MTXmlSerializer.DeserializeFromString<MTTask>(input);
            lock (DeviceLock)
            {
                var settings = LoadSettings();
                foreach (Setting setting in task.Settings ?? new Setting[0])
                {
                    if (setting.Name != null && setting.Scales == null)
                    {
                        settings[setting.Name] = setting.Value;
                    }
                }
                Directory.CreateDirectory(Folder);
                MTXmlSerializer.SerializeToFile(Path.Combine(Folder, "settings.xml"), new MTTaskResult
                {
                    SettingResults = settings.Select(p => new SettingResult { Name = p.Key, Value = p.Value }).ToArray()
                });
            }
            return MTXmlSerializer.SerializeToString(new MTTaskResult
            {
                TaskID = task.TaskID, TaskType = task.TaskType, TaskStatus = TaskStatusEnmus.Done, ReturnCode = ReturnCodeEnums.Success
            });
        }

        /// <summary>Stops a task the device is still running: the scales not yet reached are skipped.</summary>
        public static bool CancelTask(string input)
        {
            lock (Tasks)
            {
                MTTaskResult result;
                if (input == null || !Tasks.TryGetValue(input, out result) || result.TaskStatus != TaskStatusEnmus.Executing)
                {
                    return false;
                }
                Cancelled.Add(input);
                return true;
            }
        }

        public static bool CloseProcess()
        {
            return true;
        }

        #endregion

        #region MTImport

        /// <summary>
        /// Reads the source data the configuration names into its destination folder. With a template (a text
        /// layout and its fields) each data line of the text file is a record of the data type the fields belong
        /// to, kept as archives &lt;type&gt;&lt;n&gt;.xml of GeneratedDatasOnce records; a line with a field that
        /// does not read is refused and listed in the run's result. Without a template the archives are copied.
        /// </summary>
        public static uint Import(string configurationFile, string templateFile)
        {
            XmlElement template = Template(templateFile);
            return template == null ? Transfer(configurationFile, false) : ReadText(configurationFile, template);
        }

        /// <summary>
        /// Writes the archives of the configuration's source folder to its destination and deletes them: with a
        /// template as a text file, a line per record of the data type with the fields in their order (after a
        /// line of their captions when the layout has a title line); without one as archives.
        /// </summary>
        public static uint Export(string configurationFile, string templateFile)
        {
            XmlElement template = Template(templateFile);
            return template == null ? Transfer(configurationFile, true) : WriteText(configurationFile, template);
        }

        private static uint Transfer(string configurationFile, bool move)
        {
            try
            {
                var config = new XmlDocument();
                config.Load(configurationFile);
                Func<string, string> value = name => config.DocumentElement[name] == null ? null : config.DocumentElement[name].InnerText;
                string sourceFolder = value("SourceDataFolder") ?? string.Empty;
                string sourceName = value("SourceDataFileName");
                string[] sources = string.IsNullOrEmpty(sourceName)
                    ? Directory.GetFiles(sourceFolder, "*.xml").OrderBy(f => f).ToArray()
                    : new[] { Path.Combine(sourceFolder, sourceName) };
                string destName = value("DestDataFileName");
                string destFolder = value("DestDataFolder") ?? string.Empty;
                Directory.CreateDirectory(destFolder);
                int total = 0;
                XmlDocument dest = null;
                foreach (string source in sources)
                {
                    var doc = new XmlDocument();
                    doc.Load(source);
                    total += doc.DocumentElement.ChildNodes.OfType<XmlElement>().Sum(e => e.ChildNodes.OfType<XmlElement>().Count());
                    if (string.IsNullOrEmpty(destName))
                    {
                        doc.Save(Path.Combine(destFolder, Path.GetFileName(source)));
                    }
                    else if (dest == null)
                    {
                        dest = doc;
                    }
                    else
                    {
                        foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                        {
                            dest.DocumentElement.AppendChild(dest.ImportNode(node, true));
                        }
                    }
                    if (move)
                    {
                        File.Delete(source);
                    }
                }
                if (dest != null)
                {
                    dest.Save(Path.Combine(destFolder, destName));
                }
                WriteResult(value("RunResultFilePath"), total, 0, new XElement("MTRunDetails"));
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>The text layout and fields (MTTemplateConfiguration) of a template file; null without one.</summary>
        private static XmlElement Template(string templateFile)
        {
            if (string.IsNullOrEmpty(templateFile) || !File.Exists(templateFile))
            {
                return null;
            }
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(templateFile);
            return doc.DocumentElement["MTTemplateConfiguration"];
        }

        private static string Text(XmlElement element, string name)
        {
            return element == null || element[name] == null ? null : element[name].InnerText;
        }

        private static uint ReadText(string configurationFile, XmlElement template)
        {
            var config = new XmlDocument();
            config.Load(configurationFile);
            XmlElement run = config.DocumentElement, layout = template["MTFileSetting"];
            string source = Path.Combine(Text(run, "SourceDataFolder") ?? string.Empty, Text(run, "SourceDataFileName") ?? string.Empty);
            if (!File.Exists(source))
            {
                return 9;
            }
            List<XmlElement> fields = template["MTFieldList"].ChildNodes.OfType<XmlElement>().ToList();
            string separator = Text(layout, "Seperator"), dataType = (Text(run, "DataType") ?? string.Empty).Split(',')[0];
            int first, batch, maxDetails;
            int.TryParse(Text(layout, "CSVDataStart"), out first);
            batch = int.TryParse(Text(run, "GeneratedDatasOnce"), out batch) && batch > 0 ? batch : int.MaxValue;
            maxDetails = int.TryParse(Text(run, "MaxRunDetailsCount"), out maxDetails) && maxDetails > 0 ? maxDetails : int.MaxValue;
            string[] lines = File.ReadAllLines(source);
            var records = new Dictionary<string, List<object>>();
            var details = new XElement("MTRunDetails");
            int total = 0, failed = 0;
            for (int row = Math.Max(first, 1); row <= lines.Length; row++)
            {
                string line = lines[row - 1];
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                total++;
                string[] cells = string.IsNullOrEmpty(separator) ? new[] { line } : line.Split(new[] { separator }, StringSplitOptions.None);
                var read = new Dictionary<string, object>();
                string code = null;
                int column = 0;
                for (; column < fields.Count && code == null; column++)
                {
                    code = ReadField(fields[column], column < cells.Length ? cells[column].Trim() : string.Empty, dataType, layout, read);
                }
                if (code != null)
                {
                    failed++;
                    if (details.Elements().Count() < maxDetails)
                    {
                        details.Add(new XElement("MTRunDetail", new XElement("RowNumber", row), new XElement("ColumnNumber", column),
                            new XElement("FieldName", Text(fields[column - 1], "FieldName")), new XElement("LineData", line), new XElement("ParseCode", code)));
                    }
                    continue;
                }
                foreach (KeyValuePair<string, object> record in read)
                {
                    if (!records.ContainsKey(record.Key))
                    {
                        records[record.Key] = new List<object>();
                    }
                    records[record.Key].Add(record.Value);
                }
            }
            string destFolder = Text(run, "DestDataFolder");
            Directory.CreateDirectory(destFolder);
            foreach (KeyValuePair<string, List<object>> type in records)
            {
                PropertyInfo array = typeof(Data).GetProperty(type.Key);
                for (int n = 0; (long)n * batch < type.Value.Count; n++)
                {
                    List<object> part = type.Value.Skip(n * batch).Take(batch).ToList();
                    Array items = Array.CreateInstance(array.PropertyType.GetElementType(), part.Count);
                    for (int i = 0; i < part.Count; i++)
                    {
                        items.SetValue(part[i], i);
                    }
                    var data = new Data();
                    array.SetValue(data, items, null);
                    MTXmlSerializer.SerializeToFile(Path.Combine(destFolder, type.Key + (n + 1) + ".xml"), data);
                }
            }
            WriteResult(Text(run, "RunResultFilePath"), total, failed, details);
            return 0;
        }

        /// <summary>
        /// Puts a cell into the line's record of the field's data type (its FieldBelongs when the archive holds
        /// such records, else the configuration's) at the field's property path ("TareWeight.Value"), as that
        /// property's type. An empty cell takes the field's default (rule Default), refuses the line (rule Error)
        /// or leaves the property. Gives the parse code that refuses the line, else null.
        /// </summary>
        private static string ReadField(XmlElement field, string text, string dataType, XmlElement layout, Dictionary<string, object> read)
        {
            string name = Text(field, "FieldName"), rule = Text(field, "FieldRegular");
            if (string.IsNullOrEmpty(name) || rule == "Reserved" || Text(field, "FieldIsAbsent") == "true")
            {
                return null;
            }
            if (text.Length == 0)
            {
                if (rule == "Error")
                {
                    return "NullData";
                }
                if (rule != "Default")
                {
                    return null;
                }
                text = Text(field, "FieldDefault") ?? string.Empty;
            }
            string type = typeof(Data).GetProperty(Text(field, "FieldBelongs") ?? string.Empty) == null ? dataType : Text(field, "FieldBelongs");
            object record;
            if (!read.TryGetValue(type, out record))
            {
                read[type] = record = Activator.CreateInstance(typeof(Data).GetProperty(type).PropertyType.GetElementType());
            }
            try
            {
                string[] names = name.Split('.');
                for (int i = 0; ; i++)
                {
                    PropertyInfo property = record.GetType().GetProperty(names[i]);
                    PropertyInfo specified = record.GetType().GetProperty(names[i] + "Specified");
                    if (specified != null)
                    {
                        specified.SetValue(record, true, null);
                    }
                    if (i == names.Length - 1)
                    {
                        property.SetValue(record, Value(text, property.PropertyType, Text(layout, "DecimalPoint"), Text(layout, "Thousands")), null);
                        return null;
                    }
                    object next = property.GetValue(record, null) ?? Activator.CreateInstance(property.PropertyType);
                    property.SetValue(record, next, null);
                    record = next;
                }
            }
            catch (Exception)
            {
                return "DataError";
            }
        }

        private static object Value(string text, Type type, string decimalPoint, string thousands)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text, true);
            }
            if (!string.IsNullOrEmpty(thousands))
            {
                text = text.Replace(thousands, string.Empty);
            }
            if (!string.IsNullOrEmpty(decimalPoint))
            {
                text = text.Replace(decimalPoint, ".");
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static uint WriteText(string configurationFile, XmlElement template)
        {
            var config = new XmlDocument();
            config.Load(configurationFile);
            XmlElement run = config.DocumentElement, layout = template["MTFileSetting"];
            List<XmlElement> fields = template["MTFieldList"].ChildNodes.OfType<XmlElement>().ToList();
            string separator = Text(layout, "Seperator") ?? string.Empty, decimalPoint = Text(layout, "DecimalPoint"), dataType = (Text(run, "DataType") ?? string.Empty).Split(',')[0];
            PropertyInfo array = typeof(Data).GetProperty(dataType);
            var lines = new List<string>();
            int titleLine, total = 0;
            if (int.TryParse(Text(layout, "TitleLine"), out titleLine) && titleLine > 0)
            {
                lines.Add(string.Join(separator, fields.Select(f => Text(f, "FieldCaption") ?? Text(f, "FieldName"))));
            }
            foreach (string source in Directory.GetFiles(Text(run, "SourceDataFolder"), "*.xml").OrderBy(f => f.Length).ThenBy(f => f))
            {
                Data data = MTXmlSerializer.DeserializeFromFile<Data>(source);
                foreach (object record in (array == null || data == null ? null : array.GetValue(data, null) as Array) ?? new object[0])
                {
                    lines.Add(string.Join(separator, fields.Select(f => Format(PathValue(record, Text(f, "FieldName")), decimalPoint))));
                    total++;
                }
                File.Delete(source);
            }
            string destFolder = Text(run, "DestDataFolder");
            Directory.CreateDirectory(destFolder);
            File.WriteAllLines(Path.Combine(destFolder, Text(run, "DestDataFileName") ?? dataType + ".txt"), lines);
            WriteResult(Text(run, "RunResultFilePath"), total, 0, new XElement("MTRunDetails"));
            return 0;
        }

        /// <summary>The value at a property path of a record; null where the path ends early.</summary>
        private static object PathValue(object record, string path)
        {
            foreach (string name in (path ?? string.Empty).Split('.'))
            {
                PropertyInfo property = record == null ? null : record.GetType().GetProperty(name);
                record = property == null ? null : property.GetValue(record, null);
            }
            return record;
        }

        private static string Format(object value, string decimalPoint)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            return (value is double || value is decimal || value is float) && !string.IsNullOrEmpty(decimalPoint) ? text.Replace(".", decimalPoint) : text;
        }

        /// <summary>The run's result (an MTRunResult): the records read, those refused and the lines refused.</summary>
        private static void WriteResult(string file, int total, int failed, XElement details)
        {
            if (!string.IsNullOrEmpty(file))
            {
                new XElement("MTRunResult", new XElement("MTResult", new XElement("TotalCount", total), new XElement("SucceededCount", total - failed),
                    new XElement("FailedCount", failed)), details).Save(file);
            }
        }

        #endregion

        #region Device

        /// <summary>The scales present on the network: the Scale entries of scales.xml.</summary>
        public static Scale[] ConfiguredScales()
        {
            Devices devices = MTXmlSerializer.DeserializeFromFile<Devices>(Path.Combine(Folder, "scales.xml"));
            return devices == null || devices.Scale == null ? new Scale[0] : devices.Scale;
        }

        /// <summary>The configured scale at the same network address, or with the same number when neither has one.</summary>
        private static Scale Configured(Scale scale)
        {
            string address = AddressOf(scale);
            return ConfiguredScales().FirstOrDefault(c => address != null ? address == AddressOf(c) : AddressOf(c) == null && c.ScaleNo == scale.ScaleNo);
        }

        private static string AddressOf(Scale scale)
        {
            ScaleConnectParams p = scale.ConnectParams;
            if (p == null) return null;
            if (p.NetworkParams != null) return p.NetworkParams.Address;
            return p.InternetParams != null ? p.InternetParams.Address : null;
        }

        /// <summary>Where the data held by a configured scale is kept.</summary>
        public static string ScaleFolder(Scale configured)
        {
            return Path.Combine(Folder, AddressOf(configured) ?? configured.ScaleNo.ToString());
        }

        private static void RunTask(MTTaskResult result, Scale[] scales, string dir, string output)
        {
            var scaleResults = new List<ScaleResult>();
            foreach (Scale scale in scales)
            {
                bool cancelled;
                lock (Tasks)
                {
                    cancelled = Cancelled.Contains(result.TaskID);
                }
                var scaleResult = new ScaleResult { DeviceID = scale.DeviceID, TaskStatus = TaskStatusEnmus.Failed.ToString() };
                Scale configured = Configured(scale);
                if (cancelled)
                {
                    scaleResult.ReturnCode = ReturnCodeEnums.NoScaleNeedToExecute;
                    scaleResult.ErrorMessage = "Cancelled";
                }
                else if (configured == null)
                {
                    scaleResult.ReturnCode = ReturnCodeEnums.ScaleNotFound;
                }
                else
                {
                    Commands commands = MTXmlSerializer.DeserializeFromFile<Commands>(Path.Combine(dir, scale.DataFile ?? string.Empty));
                    scaleResult.CommandResults = (commands == null || commands.Command == null ? new Command[0] : commands.Command)
                        .Select(c => RunCommand(configured, scale, c, dir, Path.GetDirectoryName(output))).ToArray();
                    bool ok = scaleResult.CommandResults.All(c => c.ReturnCode == ReturnCodeEnums.Success);
                    scaleResult.ReturnCode = ok ? ReturnCodeEnums.Success : scaleResult.CommandResults.First(c => c.ReturnCode != ReturnCodeEnums.Success).ReturnCode;
                    scaleResult.TaskStatus = (ok ? TaskStatusEnmus.Finished : TaskStatusEnmus.Failed).ToString();
                }
                scaleResults.Add(scaleResult);
                lock (Tasks)
                {
                    result.ScaleResults = scaleResults.ToArray();
                }
            }
            lock (Tasks)
            {
                bool ok = scaleResults.All(r => r.ReturnCode == ReturnCodeEnums.Success);
                result.ReturnCode = ok ? ReturnCodeEnums.Success : scaleResults.First(r => r.ReturnCode != ReturnCodeEnums.Success).ReturnCode;
                result.TaskStatus = ok ? TaskStatusEnmus.Finished : TaskStatusEnmus.Failed;
                Cancelled.Remove(result.TaskID);
            }
            if (output != null)
            {
                MTXmlSerializer.SerializeToFile(output, result);
            }
        }

        /// <summary>
        /// A command with a data file sends it (UpdateAll or ClearData replaces what the scale holds,
        /// else records replace those with the same key); Delete removes the listed records, or all of
        /// the type without a data file; a command without a data file otherwise retrieves the type.
        /// </summary>
        private static CommandResult RunCommand(Scale configured, Scale scale, Command command, string dir, string outputDir)
        {
            Thread.Sleep(CommandMilliseconds);
            var commandResult = new CommandResult { CommandText = command.CommandText, Control = command.Control, ReturnCode = ReturnCodeEnums.Success };
            string held = Path.Combine(ScaleFolder(configured), command.CommandText + ".xml");
            lock (DeviceLock)
            {
                Data stored = MTXmlSerializer.DeserializeFromFile<Data>(held) ?? new Data();
                Data sent = command.DataFile == null ? null : MTXmlSerializer.DeserializeFromFile<Data>(Path.Combine(dir, command.DataFile));
                if (command.DataFile != null && sent == null)
                {
                    commandResult.ReturnCode = ReturnCodeEnums.TaskDataNotFound;
                    return commandResult;
                }
                if (command.Control == ControlTypeEnums.Delete)
                {
                    commandResult.Total = Count(sent ?? stored);
                    stored = sent == null ? new Data() : Merge(stored, sent, false);
                }
                else if (sent != null)
                {
                    commandResult.Total = Count(sent);
                    KeepFiles(configured, sent);
                    stored = command.Control == ControlTypeEnums.UpdateAll || command.ClearData ? sent : Merge(stored, sent, true);
                }
                else
                {
                    commandResult.Control = ControlTypeEnums.Retrieve;
                    commandResult.Total = Count(stored);
                    commandResult.DataFile = "data-" + scale.DeviceID + "-" + command.CommandID + ".xml";
                    MTXmlSerializer.SerializeToFile(Path.Combine(outputDir, commandResult.DataFile), stored);
                    commandResult.Succeeded = commandResult.Total;
                    return commandResult;
                }
                Directory.CreateDirectory(ScaleFolder(configured));
                MTXmlSerializer.SerializeToFile(held, stored);
            }
            commandResult.Succeeded = commandResult.Total;
            return commandResult;
        }

        /// <summary>The files sent are kept on the scale: each File record then names the scale's copy.</summary>
        private static void KeepFiles(Scale configured, Data sent)
        {
            foreach (PRIRONOR.Common.Data.File file in sent.File ?? new PRIRONOR.Common.Data.File[0])
            {
                if (file.DataFile != null && File.Exists(file.DataFile))
                {
                    string copy = Path.Combine(ScaleFolder(configured), "Files", Path.GetFileName(file.Name ?? file.DataFile));
                    Directory.CreateDirectory(Path.GetDirectoryName(copy));
                    File.Copy(file.DataFile, copy, true);
                    file.DataFile = copy;
                }
            }
        }

        private static ScaleResult DeviceStatusOf(Scale scale)
        {
            Scale configured = Configured(scale);
            if (configured == null)
            {
                return new ScaleResult { DeviceID = scale.DeviceID, TaskStatus = TaskStatusEnmus.Failed.ToString(), ReturnCode = ReturnCodeEnums.ScaleNotFound };
            }
            Func<string, int> count = type => Count(MTXmlSerializer.DeserializeFromFile<Data>(Path.Combine(ScaleFolder(configured), type + ".xml")));
            return new ScaleResult
            {
                DeviceID = scale.DeviceID,
                TaskStatus = TaskStatusEnmus.OPERATIONSSUCCESS.ToString(),
                ReturnCode = ReturnCodeEnums.SUCCESS,
                CommandResults = new[] { new CommandResult { Data = new CommandData { DeviceStatus = new[] { new DeviceStatus
                {
                    ScaleNo = configured.ScaleNo.ToString(),
                    ScaleIP = AddressOf(configured),
                    ScaleType = configured.ScaleType,
                    PluRecords = count("Item"),
                    ETRecords = count("ExtraText")
                } } } } }
            };
        }

        #endregion

        #region Data

        /// <summary>Number of records over all the record arrays of the data.</summary>
        private static int Count(Data data)
        {
            return data == null ? 0 : RecordArrays().Sum(p => p.GetValue(data, null) is Array a ? a.Length : 0);
        }

        /// <summary>
        /// Per record array of the sent data: the stored records whose key (the record's first
        /// property) is not sent stay, and with add the sent records are added.
        /// </summary>
        private static Data Merge(Data stored, Data sent, bool add)
        {
            foreach (PropertyInfo p in RecordArrays())
            {
                var sentRecords = p.GetValue(sent, null) as Array;
                if (sentRecords == null) continue;
                var keys = new HashSet<string>(sentRecords.Cast<object>().Select(Key));
                var records = ((p.GetValue(stored, null) as IEnumerable) ?? new object[0]).Cast<object>().Where(r => !keys.Contains(Key(r))).ToList();
                if (add) records.AddRange(sentRecords.Cast<object>());
                Array merged = Array.CreateInstance(p.PropertyType.GetElementType(), records.Count);
                for (int i = 0; i < records.Count; i++) merged.SetValue(records[i], i);
                p.SetValue(stored, merged, null);
            }
            return stored;
        }

        private static IEnumerable<PropertyInfo> RecordArrays()
        {
            return typeof(Data).GetProperties().Where(p => p.PropertyType.IsArray && p.CanWrite);
        }

        private static string Key(object record)
        {
            PropertyInfo first = record.GetType().GetProperties().FirstOrDefault();
            return first == null ? string.Empty : Convert.ToString(first.GetValue(record, null), System.Globalization.CultureInfo.InvariantCulture);
        }

        private static Dictionary<string, string> LoadSettings()
        {
            MTTaskResult saved = MTXmlSerializer.DeserializeFromFile<MTTaskResult>(Path.Combine(Folder, "settings.xml"));
            return saved == null || saved.SettingResults == null ? new Dictionary<string, string>()
                : saved.SettingResults.GroupBy(s => s.Name).ToDictionary(g => g.Key, g => g.Last().Value);
        }

        #endregion
    }
}
