/*
 * Most menu commands of the desktop app start here, each as a static method the caller runs on the
 * UI thread. Dialog commands build a control, host it in a form from CommonMethods.CreateForm, set
 * a fixed size and border, show it modally and dispose it once it closes. Tool commands rewrite
 * the settings files of external programs, with paths relative to the working directory, and then
 * launch those programs. The current language from IniSetting decides dialog widths, the language
 * written into those files and which visual editor runs. Scale lists from MyModule are filtered to
 * networked scales before they are written out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Diagnostics;
using System.IO;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using DevExpress.XtraEditors;
using System.Drawing;


namespace Landavio.Store.Desktop
{
    /// <summary>
    /// ScaleInstruction
    /// </summary>
    public class ScaleInstruction
    {
        /// <summary>
        /// The m_ log
        /// </summary>
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(ScaleInstruction));

        /// <summary>
        /// About this instance.
        /// </summary>
        public static void About()
        {
            // The form is borderless, shows in the taskbar and gets a fixed size here instead of
            // the fixed-dialog settings the other commands use.
            ctlAbout ctlInstance = new ctlAbout(true);
            Form frm = CommonMethods.CreateForm(ctlInstance, "");
            frm.ShowInTaskbar = true;
            frm.Size = new Size(546, 376);
            frm.FormBorderStyle = FormBorderStyle.None;
            // ShowDialog blocks until the user closes the form, and a form shown modally is not
            // disposed on close, so Dispose is called by hand.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Ones the key send.
        /// </summary>
        public static void OneKeySend()
        {
            ctlOneKeySendMain sex = new ctlOneKeySendMain();
            // Init runs before the control goes into the form, as in OneKeyRetrieve, so whatever
            // it sets up is ready before the form is first shown.
            sex.Init();
            XtraForm frm = CommonMethods.CreateForm(sex, LanguageTranslate.GetText("ui_menu_item_one_key_send"));
            frm.Size = new System.Drawing.Size(450, 670);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Ones the key retrieve.
        /// </summary>
        public static void OneKeyRetrieve()
        {
            ctlOneKeyRecoverMain ssh = new ctlOneKeyRecoverMain();
            ssh.Init();
            XtraForm frm = CommonMethods.CreateForm(ssh, LanguageTranslate.GetText("ui_menu_item_one_key_retrieve"));
            frm.Size = new Size(450, 550);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Menus the tool configuration.
        /// </summary>
        public static void MenuToolConfig()
        {
            ctlSystemSetting ctlInstance = new ctlSystemSetting();
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_datatype_system_config"));
            // The dialog height stays 700 while its width follows the current language through
            // initWidth.
            int width = initWidth();
            frm.Size = new Size(width, 700);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Initializes the width.
        /// </summary>
        /// <returns></returns>
        private static int initWidth()
        {
            //default 600,
            int width = 600;
            // Languages whose text needs more room get a wider settings dialog. For example,
            // German gives 750, English 700 and Vietnamese 730, while Chinese and any unlisted
            // language keep the default 600.
            switch (IniSetting.GetCurrentLanguage())
            {
                case LanguageEnum.English: { width = 700; break; }
                case LanguageEnum.Vietnamese: { width = 730; break; }
                case LanguageEnum.Portuguese: { width = 730; break; }
                case LanguageEnum.French: { width = 720; break; }
                case LanguageEnum.Russian: { width = 700; break; }
                case LanguageEnum.Malay: { width = 700; break; }
                case LanguageEnum.Indonesian: { width = 700; break; }
                case LanguageEnum.Dutch: { width = 700; break; }
                case LanguageEnum.Spanish: { width = 750; break; }
                case LanguageEnum.Polski: { width = 750; break; }
                case LanguageEnum.Slovenian: { width = 750; break; }
                case LanguageEnum.Czech: { width = 750; break; }
                case LanguageEnum.German: { width = 750; break; }
                case LanguageEnum.Chinese: { break; }
            }
            return width;
        }

        /// <summary>
        /// Menus the tool labe l.
        /// </summary>
        public static void MenuToolbLabel()
        {
            try
            {
                // Only English and Chinese are written into the external label tool's language
                // file, and every other language falls back to English. The file has to be written
                // before the tool starts for the tool to see it.
                switch (IniSetting.GetCurrentLanguage())
                {
                    case LanguageEnum.English: { IniOperator.WriteINIFile("..\\bLabel\\Language\\Language.ini", "Language", "Name", "English"); break; }
                    case LanguageEnum.Chinese: { IniOperator.WriteINIFile("..\\bLabel\\Language\\Language.ini", "Language", "Name", "Chinese"); break; }
                    default: IniOperator.WriteINIFile("..\\bLabel\\Language\\Language.ini", "Language", "Name", "English"); break;
                }

                // The tool is started and left running, and this method returns without waiting
                // for it.
                Process process = new Process();
                process.StartInfo.FileName = @"..\bLabel\bLabel.exe";
                process.Start();
            }
            catch (Exception ex)
            {
                // A failure while writing the INI file or starting the tool is only logged, and
                // the user sees nothing.
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Menus the visual edit 
        /// </summary>
        public static void MenuToolVisEdit()
        {
            ProcessStartInfo startinfo = new ProcessStartInfo();

            List<Scale> scales = MyModule.Instance.LoadScaleList();
            // Only scales whose connection type is Network are passed on to the visual editors.
            scales = scales.Where(d => d.ConnType.Id == "Network").ToList();
            List<Scale> scales_rl00 = new List<Scale>();
            List<Scale> scales_8442 = new List<Scale>();
            // Scales are split by type. RL00 goes to the first list, 8442 to the second, a scale
            // with no type goes to both and any other type goes to neither.
            foreach (var scale in scales)
            {
                if (scale == null) continue;
                //no scale type, add to both
                if (scale.ScaleType == null)
                {
                    scales_rl00.Add(scale);
                    scales_8442.Add(scale);
                    continue;
                } 
                if (scale.ScaleType != null)
                {
                    if (scale.ScaleType.Id == "RL00")
                    {
                        scales_rl00.Add(scale);
                    }
                    else if (scale.ScaleType.Id == "8442")
                    {
                        scales_8442.Add(scale);
                    }
                }
            }
            string errText = "";

            // Both editor folders get a fresh ScaleAddress.ini whichever editor is launched below.
            WriteScaleListINI(out errText, "..\\VisEdit_RL00\\ScaleAddress.ini", scales_rl00);
            WriteScaleListINI(out errText, "..\\VisEdit\\ScaleAddress.ini", scales_8442);
            // The language chooses the executable: Chinese runs the editor in the RL00 folder, and
            // every other language runs the one in the VisEdit folder.
            switch (IniSetting.GetCurrentLanguage())
            {
                case LanguageEnum.English: { startinfo.FileName = @"..\VisEdit\VisEdit.exe"; break; }
                case LanguageEnum.Chinese: { startinfo.FileName = @"..\VisEdit_RL00\VisEdit.exe"; break; }
                default: startinfo.FileName = @"..\VisEdit\VisEdit.exe"; break;
            }

            startinfo.Arguments = "\"";
            // The runas verb asks Windows to start the editor elevated. If the user declines the
            // prompt or the file is missing, Process.Start throws, and the empty catch ignores it.
            startinfo.Verb = "runas";
            try
            {
                Process.Start(startinfo);
            }
            catch
            { }
        }

        /// <summary>
        /// Writes the scale list i n i.
        /// </summary>
        public static void WriteScaleListINI(out string errText, string path, List<Scale> lst)
        {
            // errText stays empty on success and holds the translated write-failure text on
            // failure, so a caller can test it for emptiness.
            errText = string.Empty;
            try
            {
                // Deleting the file first means it ends up holding only what this call writes.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // A CONFIG section with MEDIA and COMPORT comes first, then one section per scale.
                IniOperator.WriteINIFile(path, "CONFIG", "MEDIA", "1");
                IniOperator.WriteINIFile(path, "CONFIG", "COMPORT", "1");
                foreach (Scale s in lst)
                {

                    // Each scale's section is named by its ScaleNo and carries NAME, IP, PORT and
                    // an empty Depart.
                    IniOperator.WriteINIFile(path, s.ScaleNo.ToString(), "NAME", s.ScaleName);
                    IniOperator.WriteINIFile(path, s.ScaleNo.ToString(), "IP", s.ScaleIp);
                    IniOperator.WriteINIFile(path, s.ScaleNo.ToString(), "PORT", s.ScalePort.ToString());
                    IniOperator.WriteINIFile(path, s.ScaleNo.ToString(), "Depart", "");
                }
            }
            catch (Exception ex)
            {
                // An exception partway through the loop leaves the file holding only the sections
                // written so far, and the caller learns of it only through errText.
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.WriteFileFailed);
            }
        }
        /// <summary>
        /// Menus the tool label designer.
        /// </summary>
        public static void MenuToolLabelDesigner()
        {
            try
            {
                // Process.Start with an address hands it to the shell, which normally opens the
                // default browser, and any failure is ignored.
                Process.Start("http://localhost:3000");
            }
            catch
            {
            }
        }


        /// <summary>
        /// Prepares the external SmartLabel client and starts it: it sets its language, merges
        /// default label definitions into its label file, passes the networked scales to
        /// connection.bat and runs start.bat. Nothing here is caught, so an I/O error reaches the
        /// caller.
        /// </summary>
        public static void MenuToolSmartLabel()
        {
            string startPath = @"..\SmartLabel\";
            // Without start.bat nothing is changed or launched.
            if (!File.Exists(startPath + @"start.bat"))
            {
                return;
            }
            //---change the application language manual
            string app_setting = startPath + @"res\properties\app_settings\Application.properties";
            // ReadAllText throws if Application.properties is missing, which stops the method
            // before anything is launched.
            string appTxt = File.ReadAllText(app_setting);
            if (!string.IsNullOrEmpty(appTxt))
            {
                // The appLanguage token is swapped in place. Chinese turns en into zn, and English
                // or any other language turns zn into en. The file is rewritten even when the text
                // did not change.
                switch (IniSetting.GetCurrentLanguage())
                {
                    case LanguageEnum.English: { appTxt = appTxt.Replace("appLanguage=zn", "appLanguage=en"); break; }
                    case LanguageEnum.Chinese: { appTxt = appTxt.Replace("appLanguage=en", "appLanguage=zn"); break; }
                    default: appTxt = appTxt.Replace("appLanguage=zn", "appLanguage=en"); break;
                }
                File.WriteAllText(startPath + @"res\properties\app_settings\Application.properties", appTxt);
            }

            //---add default label
            string users_local = startPath + @"res\properties\app_settings\SmartLabelLocal.properties";
            if (File.Exists(users_local))
            {
                string localTxt = File.ReadAllText(users_local);
                // Lines are split on CRLF only.
                string[] lstlines = localTxt.Split(new[] { "\r\n" }, StringSplitOptions.None);

                string search = @"LABEL_FORMAT_FILE=";
                string xmlLabelPath = "";
                foreach (string line in lstlines)
                {
                    // The first line that contains the LABEL_FORMAT_FILE key is used, and the path
                    // is the rest of that line after the key.
                    if (line.Contains(search))
                    {
                        xmlLabelPath = line.Substring(search.Length);
                        // A relative path under sample formats is resolved against the SmartLabel
                        // folder.
                        if (xmlLabelPath.StartsWith(@"sample formats\"))
                        {
                            xmlLabelPath = startPath + xmlLabelPath;
                            break;
                        }
                        // An absolute path written in escaped form is turned back into a normal
                        // drive path; for example, C\:\\labels becomes C:\labels.
                        xmlLabelPath = xmlLabelPath.Replace(@"\:\\", @":\");
                        break;
                    }
                }
                if (File.Exists(xmlLabelPath))
                {
                    string defaultLabelTxt = File.ReadAllText(xmlLabelPath);
                    // The defaults are merged only once: a label file that already contains
                    // DefaultLabels is left alone.
                    if (!defaultLabelTxt.Contains("DefaultLabels"))
                    {
                        string defaultXmlPath = startPath + @"sample formats\Defaults.xml";
                        if (File.Exists(defaultXmlPath))
                        {
                            string defaultXml = File.ReadAllText(defaultXmlPath);
                            // The content of Defaults.xml is placed just before the closing
                            // ROOT_NODE tag. If that tag is absent, Replace changes nothing and
                            // the file is written back unchanged.
                            defaultLabelTxt = defaultLabelTxt.Replace("</ROOT_NODE>", defaultXml + "\r\n</ROOT_NODE>");
                            File.WriteAllText(xmlLabelPath, defaultLabelTxt);
                        }
                    }
                }
            }


            //write connection status
            List<Scale> scales = MyModule.Instance.LoadScaleList();
            // Same Network filter as the visual editor. Here untyped scales and the listed newer
            // types go into one list, and every other type is dropped.
            scales = scales.Where(d => d.ConnType.Id == "Network").ToList();
            List<Scale> scales_new = new List<Scale>();
            foreach (var scale in scales)
            {
                if (scale == null) continue;
                if (scale.ScaleType == null)
                {
                    scales_new.Add(scale);
                    continue;
                }
                //Newly added scale types
                if (scale.ScaleType.Id == "bPlus" || scale.ScaleType.Id == "Rider5000" || scale.ScaleType.Id == "Rider8000"
                    || scale.ScaleType.Id == "FreshBase" || scale.ScaleType.Id == "FreshBasePlus" || scale.ScaleType.Id == "bTouch"
                    || scale.ScaleType.Id == "FreshBasePlusSTD" || scale.ScaleType.Id == "ArivaS" || scale.ScaleType.Id == "bComS"
                    || scale.ScaleType.Id == "FreshBasePlusU2U3BG" || scale.ScaleType.Id == "FreshBasePlusT2T3")
                {
                    scales_new.Add(scale);
                }
            }

            if (File.Exists(startPath + @"connection.bat"))
            {
                // The argument is one quoted, comma-separated list of ip:port pairs. For example,
                // scale A on port 1 and scale B on port 2 give "A:1,B:2", and no scales give an
                // empty pair of quotes.
                string argument = "\"";
                if (scales_new.Count > 0)
                {
                    foreach (var scale in scales_new)
                    {
                        argument += string.Format("{0}:{1},", scale.ScaleIp, scale.ScalePort);
                    }
                    // This drops the trailing comma, and it runs only when at least one pair was
                    // added, so the opening quote is never removed.
                    argument = argument.Remove(argument.Length - 1);
                }
                argument += "\"";
                Process process_connection = new Process();
                process_connection.StartInfo.FileName = startPath + @"connection.bat";
                process_connection.StartInfo.Arguments = argument;
                process_connection.StartInfo.CreateNoWindow = true;
                process_connection.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // connection.bat is not waited for, so it and start.bat can run at the same time.
                // Both start with hidden windows.
                process_connection.Start();
            }
            //start smart label client
            Process process = new Process();
            process.StartInfo.FileName = startPath + @"start.bat";
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.Start();


        }

        /// <summary>
        /// Menus the tool common
        /// </summary>
        public static void MenuToolCommon()
        {
            try
            {
                // A missing Common.bat means the command silently does nothing. Any error while
                // starting it is logged.
                if (!File.Exists(@"..\Common\Common.bat"))
                {
                    return;
                }
                Process process = new Process();
                process.StartInfo.FileName = @"..\Common\Common.bat";
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Exports the customer.
        /// </summary>
        public static void ExportCustomer()
        {
            Landavio.Store.Desktop.CommonControl.ctlExportWizard ctlInstance = new Landavio.Store.Desktop.CommonControl.ctlExportWizard();
            // The WizardType constant puts the shared export wizard in customer mode; ExportUSB
            // passes the USB value to the same control.
            ctlInstance.SetExportType(WizardType.Customer);
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_export_customer"));
            frm.Size = new System.Drawing.Size(700, 450);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Exports the usb.
        /// </summary>
        public static void ExportUSB()
        {
            Landavio.Store.Desktop.CommonControl.ctlExportWizard ctlInstance = new Landavio.Store.Desktop.CommonControl.ctlExportWizard();
            ctlInstance.SetExportType(WizardType.USB);
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_export_usb"));
            frm.Size = new System.Drawing.Size(600, 400);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Backups this instance.
        /// </summary>
        public static void Backup()
        {
            ctlBackup ctlInstance = new ctlBackup();
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_backup_database"));
            frm.Size = new System.Drawing.Size(450, 160);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose(); ;
        }

        /// <summary>
        /// Restores this instance.
        /// </summary>
        public static void Restore()
        {
            // Only one .bak file can be picked, and the dialog opens in the saved default backup
            // folder when one is set.
            OpenFileDialog of = new OpenFileDialog();
            of.Multiselect = false;
            of.Filter = "(*.bak)|*.bak";
            if (!string.IsNullOrEmpty(Properties.Settings.Default.defaltBackupPath))
            {
                of.InitialDirectory = Properties.Settings.Default.defaltBackupPath;
            }
            if (of.ShowDialog() == DialogResult.OK)
            {
                // SafeFileName has no directory, and every ".bak" in it is removed to give the
                // display name.
                string fileShortName = of.SafeFileName.Replace(".bak", "");
                //limite 40 char count
                int fileShortNameLength = fileShortName.Length;
                string showFileName = fileShortName;
                int maxCount = 40;
                // The display limit is the smaller of 40 and the number of characters that fit in
                // 40 width units, where characters above code 255 count double. For example, 30
                // wide characters fit only 20, so the name shows as its first 20 characters plus
                // "...".
                int chineseCount = GetChineseCharCount(showFileName);
                if (chineseCount < maxCount)
                {
                    maxCount = chineseCount;
                }
                // A name that fits is shown with ".bak" added back, and a truncated name ends in
                // "..." with no extension.
                if (fileShortNameLength > maxCount)
                {
                    showFileName = fileShortName.Substring(0, maxCount) + "...";
                }
                else
                {
                    showFileName = fileShortName + ".bak";
                }
                //reset restore result
                IniOperator.WritePrivateProfileString1("RestoreResult", "result", "false");
                
                int width = 335;

                frmWaiting frm = new frmWaiting();
                frm.Size = new System.Drawing.Size(width, 120);
                frm.SetText(LanguageTranslate.GetText("message_info_restore_restoring") + "\r\n" + LanguageTranslate.GetText("ui_login_file_name") + ":\r\n" + showFileName);
                // The full path goes to the waiting form before it is shown modally, and that form
                // carries out the restore.
                frm.Restore(of.FileName);

                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Gets the chinese character count.
        /// </summary>
        /// <param name="s">The s.</param>
        /// <returns></returns>
        private static int GetChineseCharCount(string s)
        {
            // Counts how many leading characters of s fit in 40 width units, with a character
            // above code 255 costing two units. The loop stops once more than 40 units are used,
            // and the character that crosses the limit is not counted. For example, 50 ASCII
            // characters return 41 and 30 wide characters return 20.
            int wordCount = 0;
            int maxCount = 0;

            foreach (char noalName in s)
            {
                if (System.Convert.ToInt32(noalName) > 255)
                {
                    maxCount++;
                    if (maxCount > 40)
                    {
                        break;
                    }
                }
                maxCount++;
                wordCount++;
                if (maxCount > 40)
                {
                    break;
                }
            }
            return wordCount;
        }

        /// <summary>
        /// Deletes the database.
        /// </summary>
        public static void DeleteDB()
        {
            DialogResult dieresult = XtraMessageBox.Show(LanguageTranslate.GetText("message_confirm_delete_db_confirm"), CommonText.GetCommonText(TextType.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dieresult != DialogResult.Yes)
                return;

            // A configured DatabasePath is used as is. Otherwise the Bin folder in the application
            // base directory is swapped for Database; for example, C:\App\Bin\ gives
            // C:\App\Database\install.bak.
            string backupFolder = IniOperator.GetPrivateProfileString1("BaseSet", "DatabasePath");
            string installPath;
            if (string.IsNullOrEmpty(backupFolder))
            {
                installPath = AppDomain.CurrentDomain.BaseDirectory.Replace("Bin\\", "Database") + "\\install.bak";
            }
            else
            {
                installPath = backupFolder + "\\install.bak";
            }

            frmWaiting frm = new frmWaiting();
            frm.SetText(LanguageTranslate.GetText("message_info_delete_db_deleting"));
            // The install.bak path goes to the waiting form, which is shown modally only after the
            // user has confirmed.
            frm.DeleteDB(installPath);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Imports the customer.
        /// </summary>
        public static void ImportCustomer()
        {
            Landavio.Store.Desktop.CommonControl.ctlImportWizard ctlInstance = new Landavio.Store.Desktop.CommonControl.ctlImportWizard();
            // The enabled import types load before the wizard's mode is set. The USB commands use
            // GetEnabledImportTypeUsb instead.
            List<ImportTransType> list = MyModule.Instance.GetEnabledImportType();
            ctlInstance.LoadDataConfig(list);
            ctlInstance.SetImportType(WizardType.Customer);
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_import_customer"));
            frm.Size = new System.Drawing.Size(600, 600);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Imports the usb.
        /// </summary>
        public static void ImportUSB()
        {
            Landavio.Store.Desktop.CommonControl.ctlImportWizard ctlInstance = new Landavio.Store.Desktop.CommonControl.ctlImportWizard();
            List<ImportTransType> list = MyModule.Instance.GetEnabledImportTypeUsb();
            ctlInstance.LoadDataConfig(list);
            ctlInstance.SetImportType(WizardType.USB);
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_import_usb"));
            frm.Size = new System.Drawing.Size(600, 400);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Quicks the import USB.
        /// </summary>
        public static void QuickImportUSB()
        {
            // The quick entry points without a record pass null, so AutoNext gets no recent import
            // to resume.
            QuickImportUSB1(null);
        }

        /// <summary>
        /// Quicks the import customer.
        /// </summary>
        public static void QuickImportCustomer()
        {
            QuickImportCustomer1(null);
        }

        /// <summary>
        /// Quicks the import customer1.
        /// </summary>
        /// <param name="data">The data.</param>
        public static void QuickImportCustomer1(ImportRecent data)
        {

            Landavio.Store.Desktop.CommonControl.ctlImportWizard ctlInstance = new Landavio.Store.Desktop.CommonControl.ctlImportWizard();
            List<ImportTransType> list = MyModule.Instance.GetEnabledImportType();
            ctlInstance.LoadDataConfig(list);
            ctlInstance.SetImportType(WizardType.Customer);
            // AutoNext runs after the type list and mode are set, since it works with the
            // configured wizard and the given recent record.
            ctlInstance.AutoNext(data);
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_import_quick_customer_data"));
            frm.Size = new System.Drawing.Size(600, 600);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Quicks the import USB1.
        /// </summary>
        /// <param name="data">The data.</param>
        public static void QuickImportUSB1(ImportRecent data)
        {
            Landavio.Store.Desktop.CommonControl.ctlImportWizard ctlInstance = new Landavio.Store.Desktop.CommonControl.ctlImportWizard();
            List<ImportTransType> list = MyModule.Instance.GetEnabledImportTypeUsb();
            ctlInstance.LoadDataConfig(list);
            ctlInstance.SetImportType(WizardType.USB);
            ctlInstance.AutoNext(data);
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_import_quick_usb"));
            frm.Size = new System.Drawing.Size(600, 400);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Quicks the import.
        /// </summary>
        /// <param name="data">The data.</param>
        public static void QuickImport(ImportRecent data)
        {
            // Only an IsFromArchone equal to the USB constant goes to the USB wizard, and every
            // other value takes the customer path. A null data throws here.
            if (data.IsFromArchone == (short)WizardType.USB)
            {
                QuickImportUSB1(data);
            }
            else
            {
                QuickImportCustomer1(data);
            }
        }

        /// <summary>
        /// Softs the update.
        /// </summary>
        public static void SoftUpdate()
        {
            // The manual menu path passes false, so the up-to-date message can show and the early
            // check for an already-noted release is skipped.
            SoftUpdate1(false);
        }

        /// <summary>
        /// Softs the update1.
        /// </summary>
        /// <param name="isNeedNote">if set to <c>true</c> [is need note].</param>
        public static void SoftUpdate1(bool isNeedNote)
        {
            ReleaseDownload release = MyModule.Instance.LoadReleaseDownload();
            if (isNeedNote)
            {
                // When called with isNeedNote, nothing happens if there is no release or the
                // release is already marked noted (IsNoted of 1).
                if (release == null || (release.IsNoted != null && release.IsNoted.Value == 1)) return;
            }
                List<SystemConfig> list = new List<SystemConfig>();
                // The new-version-viewed flag is saved as 0 and mirrored into the cached settings,
                // but the cache is only updated if it already has that key.
                list.Add(new SystemConfig() { Id = "_IS_VIEWED_NEW_VERSION", ConfigValue = "0", MDatetime = DateTime.Now, Modifier = CurrentUser.Id });
                MyModule.Instance.SaveSystemConfig(list);
                if (IniSetting.SystemConfigDic != null && IniSetting.SystemConfigDic.ContainsKey("_IS_VIEWED_NEW_VERSION"))
                {
                    IniSetting.SystemConfigDic["_IS_VIEWED_NEW_VERSION"] = "0";
                }

                MyModule.Instance.IsUpgrate = false;
                MainForm.Instanse.UpdateSoft();
                MainForm.Instanse.ClearUpgrate();

                // The flag reset above happens even when no upgrade follows. In this case a check
                // with isNeedNote returns silently, and the manual path shows a message that the
                // current version is up to date.
                if (release == null || !IsNeedUpgrate(IniSetting.SoftVersion(), release.Id))
                {
                    if (isNeedNote) return;

                    XtraMessageBox.Show(LanguageTranslate.GetText("ui_update_current_new"), CommonText.GetCommonText(TextType.Note), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The upgrade dialog gets the same isNeedNote flag and the release record to show.
                ctlUpgrade ctlInstance = new ctlUpgrade(isNeedNote);
                ctlInstance.Init(release);
                XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_software_update"));
                frm.Size = new System.Drawing.Size(500, 350);
                frm.MaximizeBox = false;
                frm.MinimizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.ShowDialog();
                frm.Dispose();

        }

        /// <summary>
        /// Determines whether [is need upgrate] [the specified old version].
        /// </summary>
        /// <param name="oldVersion">The old version.</param>
        /// <param name="newVersion">The new version.</param>
        /// <returns>
        ///   <c>true</c> if [is need upgrate] [the specified old version]; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsNeedUpgrate(string oldVersion, string newVersion)
        {
            // Empty or equal version strings never count as an upgrade.
            if (string.IsNullOrEmpty(oldVersion) || string.IsNullOrEmpty(newVersion))
            {
                return false;
            }
            if (oldVersion == newVersion)
            {
                return false;
            }
            // Only the shorter string is padded, with a dot and then zeros up to the longer
            // length. Both are then compared as whole numbers with the dots removed. For example,
            // 1.2 against 1.2.3 pads to 1.2.0, and 123 beats 120, so true. For 1.10 against 1.9
            // the result is 19 against 110, so false.
            int maxLen = oldVersion.Length > newVersion.Length ? oldVersion.Length : newVersion.Length;

            if (oldVersion.Length != maxLen)
            {
                oldVersion += ".";
                for (int k = (maxLen - oldVersion.Length) - 1; k >= 0; k--)
                {
                    oldVersion += "0";
                }
            }
            else if (newVersion.Length != maxLen)
            {
                newVersion += ".";
                for (int k = (maxLen - newVersion.Length) - 1; k >= 0; k--)
                {
                    newVersion += "0";
                }
            }
            long m_old = 0;
            long m_new = 0;
            // A version that does not parse as a number after dropping dots stays 0.
            long.TryParse(oldVersion.Replace(".", ""), out m_old);
            long.TryParse(newVersion.Replace(".", ""), out m_new);
            return m_new > m_old;
        }

        /// <summary>
        /// Licenses this instance.
        /// </summary>
        public static void License()
        {
            ctlLicense ctlInstance = new ctlLicense();
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_menu_item_license"));
            frm.Size = new System.Drawing.Size(600, 550);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Feedbacks this instance.
        /// </summary>
        public static void Feedback()
        {
            ctlFeedback ctlInstance = new ctlFeedback();
            XtraForm frm = CommonMethods.CreateForm(ctlInstance, LanguageTranslate.GetText("ui_update_feedback"));
            frm.Size = new System.Drawing.Size(450, 350);
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.ShowDialog();
            frm.Dispose();
        }
        public static bool ServerConnect()
        {
            // These lines run outside the try, so a missing databaseSettings section throws to the
            // caller instead of returning false.
            var data = System.Configuration.ConfigurationManager.GetSection("databaseSettings");
            var dataSettings = (System.Collections.Specialized.NameValueCollection)data;
            string connStr = dataSettings.Get(@"db.connectionString");

            try
            {
                //创建连接服务器的对象，实例化连接对象
                Npgsql.NpgsqlConnection mysqlConn = new Npgsql.NpgsqlConnection(connStr);

                //打开连接
                mysqlConn.Open();
                // The connection is opened only to test that the database can be reached and is
                // closed at once. Any exception from creating or opening it gives false.
                mysqlConn.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// What the import and export wizards (SetImportType, SetExportType) move: a customer data file (0) or a USB
        /// key (1, also ImportRecent.IsFromArchone).
        /// </summary>
        private static class WizardType
        {
            public const int Customer = 0;
            public const int USB = 1;
        }
    }
}
