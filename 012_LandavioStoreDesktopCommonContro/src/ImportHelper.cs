using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Landavio.Store.Common;
using Landavio.Store.Desktop.BaseControl;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Serialization.XmlSerialize;

namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// Shared rules of the import and export screens: which data types live in folders, the
    /// names shown for data types and template rules, reading import templates, and copying import
    /// settings between a task and a saved "recent import".
    /// </summary>
    public class ImportHelper
    {
        /// <summary>
        /// The recent import being replayed (AutoNext) or restored; the wizards clear it when they
        /// close.
        /// </summary>
        public static ImportRecent m_ImportRecent;

        /// <summary>
        /// The data types whose rows belong to a data folder.
        /// </summary>
        private static readonly string[] FolderDataTypes = { "PLU", "ET", "KBM", "KBD", "PRIVATE_TRACE", "PUBLIC_TRACE" };

        public static string GetFtpNote
        {
            get { return LanguageTranslate.GetText("ui_ftp_path_note"); }
        }

        /// <summary>
        /// The program's folder, ending with a path separator.
        /// </summary>
        public static string GetFilePath()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                path += Path.DirectorySeparatorChar;
            }
            return path;
        }

        public static bool IsHaveFolder(string dataType)
        {
            return !string.IsNullOrEmpty(dataType) && FolderDataTypes.Contains(dataType);
        }

        public static bool IsExcelFile(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            string ext = Path.GetExtension(filePath).ToLowerInvariant();
            return ext == ".xls" || ext == ".xlsx";
        }

        /// <summary>
        /// The shown name of a data type; types joined by commas are named one by one, e.g.
        /// "PLU,ET" gives the two names joined by a comma.
        /// </summary>
        public static string TranferType(string dataType)
        {
            if (string.IsNullOrEmpty(dataType))
            {
                return "";
            }
            return string.Join(",", dataType.Split(',').Select(t => EnumOperator.GetSingleResEnum(DataTypeEnum.PLU, t)).ToArray());
        }

        public static List<ImportRecent> LoadAllImportRecent()
        {
            return MyModule.Instance.LoadAllImportRecent();
        }

        /// <summary>
        /// Reads an import template (a Configuration written by the template wizard); null when
        /// the file is missing or is not a template.
        /// </summary>
        public static Configuration LoadConfiguration(string filePath)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return null;
            }
            try
            {
                return MTXmlSerializer.DeserializeFromFile<Configuration>(filePath);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// length characters of text from offset; "" when offset is past the end, and fewer when
        /// the text ends sooner.
        /// </summary>
        public static string GetFixString(int offset, int length, string text)
        {
            if (string.IsNullOrEmpty(text) || offset < 0 || length <= 0 || offset >= text.Length)
            {
                return "";
            }
            return text.Substring(offset, Math.Min(length, text.Length - offset));
        }

        public static ImportRecent TranferImportRecent(TaskImport task)
        {
            if (task == null)
            {
                return null;
            }
            return new ImportRecent
            {
                ContentInfo = task.ContentInfo,
                SourceType = task.SourceType,
                IsFromArchone = task.IsFromArchone,
                IsAdaptor = task.IsAdaptor,
                Adaptor = task.Adaptor,
                TemplateFilePath = task.TemplateFilePath,
                SourceDatafilePath = task.SourceDatafilePath,
                SourceDatafileSavePath = task.SourceDatafileSavePath,
                DestDatafilePath = task.DestDatafilePath,
                IsDelSourceDatafile = task.IsDelSourceDatafile,
                SourceDatafileUrlType = task.SourceDatafileUrlType,
                IsTriggerByFileChange = task.IsTriggerByFileChange,
                SourceDatafileVersion = task.SourceDatafileVersion,
                RemoteLoginName = task.RemoteLoginName,
                RemoteLoginPwd = task.RemoteLoginPwd,
                RemoteTransMode = task.RemoteTransMode,
                IsClear = task.IsClear,
                ClientIp = task.ClientIp,
                IsImportDiff = task.IsImportDiff,
                AdaptorDatabaseDriver = task.AdaptorDatabaseDriver,
                AdaptorDatabaseUrl = task.AdaptorDatabaseUrl,
                AdaptorDatabaseUser = task.AdaptorDatabaseUser,
                AdaptorDatabasePassword = task.AdaptorDatabasePassword,
                SaveDatafileUrlType = task.SaveDatafileUrlType,
                SaveRemoteLoginName = task.SaveRemoteLoginName,
                SaveRemoteLoginPwd = task.SaveRemoteLoginPwd,
                SaveRemoteTransMode = task.SaveRemoteTransMode,
                ImportType = task.ImportType
            };
        }

        public static TaskImport TranferTaskImport(ImportRecent recent)
        {
            if (recent == null)
            {
                return null;
            }
            return new TaskImport
            {
                ContentInfo = recent.ContentInfo,
                SourceType = recent.SourceType,
                IsFromArchone = recent.IsFromArchone,
                IsAdaptor = recent.IsAdaptor,
                Adaptor = recent.Adaptor,
                TemplateFilePath = recent.TemplateFilePath,
                SourceDatafilePath = recent.SourceDatafilePath,
                SourceDatafileSavePath = recent.SourceDatafileSavePath,
                DestDatafilePath = recent.DestDatafilePath,
                IsDelSourceDatafile = recent.IsDelSourceDatafile,
                SourceDatafileUrlType = recent.SourceDatafileUrlType,
                IsTriggerByFileChange = recent.IsTriggerByFileChange,
                SourceDatafileVersion = recent.SourceDatafileVersion,
                RemoteLoginName = recent.RemoteLoginName,
                RemoteLoginPwd = recent.RemoteLoginPwd,
                RemoteTransMode = recent.RemoteTransMode,
                IsClear = recent.IsClear,
                ClientIp = recent.ClientIp,
                IsImportDiff = recent.IsImportDiff,
                AdaptorDatabaseDriver = recent.AdaptorDatabaseDriver,
                AdaptorDatabaseUrl = recent.AdaptorDatabaseUrl,
                AdaptorDatabaseUser = recent.AdaptorDatabaseUser,
                AdaptorDatabasePassword = recent.AdaptorDatabasePassword,
                SaveDatafileUrlType = recent.SaveDatafileUrlType,
                SaveRemoteLoginName = recent.SaveRemoteLoginName,
                SaveRemoteLoginPwd = recent.SaveRemoteLoginPwd,
                SaveRemoteTransMode = recent.SaveRemoteTransMode,
                ImportType = recent.ImportType
            };
        }

        /// <summary>
        /// The shown name of a template's empty-field rule; an unknown rule is shown as it is.
        /// </summary>
        public static string FieldRegularLanguageTranslate(string fieldRegular)
        {
            if (string.IsNullOrEmpty(fieldRegular))
            {
                return "";
            }
            return EnumOperator.GetSingleResEnum(EnumFieldRegular.Default, fieldRegular);
        }

        /// <summary>
        /// The enum a field's editor lists, as (method, enum type) from its ControlInfo
        /// "Type,Method,EnumType"; null for a field without such a list.
        /// </summary>
        public static KeyValuePair<string, string>? IsEnum(ImportTemplateField itf)
        {
            string controlInfo = itf == null ? null : (itf.DataFields != null ? itf.DataFields.ControlInfo : itf.ControlInfo);
            if (string.IsNullOrEmpty(controlInfo))
            {
                return null;
            }
            string[] parts = controlInfo.Split(',');
            if (parts.Length >= 3 && (parts[1] == "GetEnumForString" || parts[1] == "GetEnumForInt" || parts[1] == "GetCheckedList"))
            {
                return new KeyValuePair<string, string>(parts[1], parts[2]);
            }
            return null;
        }

        /// <summary>
        /// Whether a value set (rule) can be given for the field: enum fields and fields with a
        /// validation range.
        /// </summary>
        public static bool IsHaveBaseRule(ImportTemplateField itf)
        {
            if (itf == null)
            {
                return false;
            }
            return IsEnum(itf) != null || !string.IsNullOrEmpty(itf.DefaultValidationInfo);
        }

        /// <summary>
        /// The shown text of an enum field's value: its translated name; other values as they are.
        /// </summary>
        public static string GetEnumLanguageTranslate(string value, ImportTemplateField itf)
        {
            KeyValuePair<string, string>? pair = IsEnum(itf);
            if (pair == null || string.IsNullOrEmpty(value))
            {
                return value;
            }
            List<string> lstShow;
            List<string> lstNames = CommonCtlHelper.GetEnumNames(pair.Value.Value, out lstShow);
            int index = lstNames.IndexOf(value);
            if (index < 0)
            {
                int number;
                if (int.TryParse(value, out number) && number >= 0 && number < lstNames.Count)
                {
                    index = number;
                }
            }
            return index >= 0 && index < lstShow.Count ? lstShow[index] : value;
        }

        /// <summary>
        /// A rule "a=1;b=2" (source value = field value) shown with the enum names of the values.
        /// </summary>
        public static string TransferRule(string rule, ImportTemplateField itf)
        {
            if (string.IsNullOrEmpty(rule))
            {
                return "";
            }
            List<string> parts = new List<string>();
            foreach (string item in rule.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = item.IndexOf('=');
                parts.Add(pos < 0 ? item : item.Substring(0, pos + 1) + GetEnumLanguageTranslate(item.Substring(pos + 1), itf));
            }
            return string.Join(";", parts.ToArray());
        }

        public static bool IsPrice(ImportTemplateField itf)
        {
            return itf != null && IsPrice(itf.DataFields);
        }

        /// <summary>
        /// A price field: a decimal field (ValueType 3) whose name starts with "Price".
        /// </summary>
        public static bool IsPrice(DataFields dataFields)
        {
            return dataFields != null && dataFields.ValueType == 3 && !string.IsNullOrEmpty(dataFields.FieldName) && dataFields.FieldName.StartsWith("Price");
        }

        /// <summary>
        /// The template script's function that converts one field.
        /// </summary>
        public static string GetBasePyName(string fieldName)
        {
            return "Convert" + fieldName;
        }

        /// <summary>
        /// Splits a relation "name(a,b)" into its function name and its parameters "a,b"; "" when
        /// the text is not of that form.
        /// </summary>
        public static string GetPyFunName(string relation, out string parameters)
        {
            parameters = "";
            if (string.IsNullOrEmpty(relation))
            {
                return "";
            }
            int open = relation.IndexOf('(');
            int close = relation.LastIndexOf(')');
            if (open <= 0 || close < open)
            {
                return "";
            }
            parameters = relation.Substring(open + 1, close - open - 1).Trim();
            return relation.Substring(0, open).Trim();
        }

        /// <summary>
        /// "progress% " of a running task.
        /// </summary>
        public static string GetTaskProgressText(TaskExecBean teBean)
        {
            return teBean == null ? "" : teBean.progress + "%";
        }

        /// <summary>
        /// One line per data type of an import: written, deleted and failed rows, then the remark.
        /// </summary>
        public static string GetImportLogNote(ImportLog importLog)
        {
            if (importLog == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            if (importLog.ImportLogDetails != null)
            {
                foreach (ImportLogDetail detail in importLog.ImportLogDetails)
                {
                    sb.AppendLine(TranferType(detail.ContentType) + ": "
                        + LanguageTranslate.GetText("ui_import_result_success") + " " + (detail.WriteSuccessCount ?? 0) + ", "
                        + LanguageTranslate.GetText("ui_import_result_delete") + " " + (detail.WriteDeleteSuccessCount ?? 0) + ", "
                        + LanguageTranslate.GetText("ui_import_result_fail") + " " + (detail.WriteFailCount ?? 0));
                }
            }
            if (!string.IsNullOrEmpty(importLog.Remark))
            {
                sb.AppendLine(importLog.Remark);
            }
            return sb.ToString();
        }

        /// <summary>
        /// One line per package of a device upgrade: package, version and status.
        /// </summary>
        public static string GetMotaNote(MotaUpgrade upgrade)
        {
            if (upgrade == null || upgrade.MotaUpgradeDetails == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (MotaUpgradeDetail detail in upgrade.MotaUpgradeDetails)
            {
                MotaPackage package = detail.MotaPackage;
                sb.AppendLine(detail.MDatetime.ToString("yyyy-MM-dd HH:mm:ss") + " "
                    + (package == null ? "" : package.ImageName + " " + package.PackageVersion) + " " + detail.Status);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Edits the database settings of an import adaptor on the given task; null when cancelled.
        /// </summary>
        public static TaskImport ShowAdapterCcofig(ImportAdaptor adaptor, TaskImport task)
        {
            if (task == null)
            {
                task = new TaskImport();
            }
            TableLayoutPanel panel = new TableLayoutPanel() { ColumnCount = 2, RowCount = 5, Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.ColumnStyles.Add(new ColumnStyle());
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            string[] captions = { "ui_import_adaptor_driver", "ui_import_adaptor_url", "ui_import_adaptor_user", "ui_import_adaptor_password" };
            string[] values = { task.AdaptorDatabaseDriver, task.AdaptorDatabaseUrl, task.AdaptorDatabaseUser, task.AdaptorDatabasePassword };
            TextEdit[] boxes = new TextEdit[4];
            for (int i = 0; i < 4; i++)
            {
                panel.Controls.Add(new LabelControl() { Text = LanguageTranslate.GetText(captions[i]), Anchor = AnchorStyles.Left }, 0, i);
                boxes[i] = new TextEdit() { Text = values[i] ?? "", Anchor = AnchorStyles.Left | AnchorStyles.Right };
                panel.Controls.Add(boxes[i], 1, i);
            }
            boxes[3].Properties.PasswordChar = '*';
            MyButton btnOK = new MyButton() { Text = CommonText.GetCommonText(TextType.Ok), DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            panel.Controls.Add(btnOK, 1, 4);
            XtraForm form = CommonMethods.CreateForm(panel, adaptor == null ? "" : adaptor.AdaptorPathName);
            form.Size = new Size(420, 240);
            form.AcceptButton = btnOK;
            try
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                task.AdaptorDatabaseDriver = boxes[0].Text;
                task.AdaptorDatabaseUrl = boxes[1].Text;
                task.AdaptorDatabaseUser = boxes[2].Text;
                task.AdaptorDatabasePassword = boxes[3].Text;
                return task;
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
