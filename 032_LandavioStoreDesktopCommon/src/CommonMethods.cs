/*
 * Static helpers shared by the desktop forms: culture-based number separators and default font,
 * layout constants, file-name checks, logo icon creation, form construction, language-code
 * mapping, running a shell command and computing report date ranges. A lazily built dictionary
 * records, per scale type, whether any enabled scale of that type exists. HasScaleList creates it
 * with every listed type set to false, and ReLoadHasScaleList resets it and then marks the types
 * found in a scale list. DefaultFont and GetCurrentLanguageCode read the language from IniSetting
 * on every call, so a language change shows on the next read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using Landavio.Store.Common;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Linq;
using Landavio.Store.Domain.Entity;
using DevExpress.Utils;

namespace Landavio.Store.Desktop.Common
{
    /// <summary>
    /// 系统公共方法类
    /// </summary>
    public class CommonMethods
    {
        public static readonly object ScaleMonitorLock = new object();
        private static bool m_SasIsOk = false;
        /// <summary>
        /// Holds the moment the class's static fields were first initialized until a caller sets
        /// LoginTime.
        /// </summary>
        private static DateTime m_LoginTime = DateTime.Now;
        private static bool m_IsIgnoreLastTask = true;

        /// <summary>
        /// Stays null until some caller assigns it, so readers must handle null.
        /// </summary>
        public static List<Page> lstReportPages = null;
        /// <summary>
        /// A light grey that SetCtlBackColor applies to every TableLayoutPanel in a control tree.
        /// </summary>
        public static Color FormBackColor = Color.FromArgb(246, 246, 246);
        /// <summary>
        /// 是否按部门分组
        /// </summary>
        public static bool IsGroupByDept = false; 

        public static string DefaultStoreID = "NA";

        public static string DecimalPointStr
        {
            get
            {
                return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            }
        }

        public static string DecimalThousandsStr
        {
            get
            {
                return CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
            }
        }

        public static char GetDecimalPointChar
        {
            get
            {
                // Takes only the first character of the current culture's decimal separator. An
                // empty separator would make this index throw IndexOutOfRangeException.
                return DecimalPointStr.ToCharArray()[0];
            }
        }

        public static int ControlSpace
        {
            get
            {
                return 6;
            }
        }

        public static int ControlLeftSpace
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// Each read builds a new 9-point Font and also makes it the global
        /// AppearanceObject.DefaultFont. Reading this property therefore changes the default font
        /// of every DevExpress control that has no font of its own.
        /// </summary>
        public static System.Drawing.Font DefaultFont
        {
            get
            {
                // The language code comes from GetCurrentLanguageCode, which reads IniSetting on
                // each call. Only zh-CN picks the Chinese font; every other code, including the
                // zh-CN default for unknown languages, follows the same branch as its language.
                if (GetCurrentLanguageCode() == "zh-CN")
                {
                    Font font = new Font("新宋体", 9);
                    AppearanceObject.DefaultFont = font;
                    return font;
                }
                else
                {

                    Font font1 = new Font("Arial", 9);
                    AppearanceObject.DefaultFont = font1;
                    return font1;
                }
            }
        }


        private static Dictionary<ScaleTypeEnum, bool> m_HasScaleList = null;
        private static object m_obj = new object();

        /// <summary>
        /// Builds the shared scale-type dictionary on first call, inside a lock on m_obj so that
        /// two threads cannot both create it. It adds 14 entries, all false. Later calls skip the
        /// block and return the same instance.
        /// </summary>
        public static Dictionary<ScaleTypeEnum, bool> HasScaleList()
        {
            lock (m_obj)
            {
                if (m_HasScaleList == null)
                {
                    m_HasScaleList = new Dictionary<ScaleTypeEnum, bool>();

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.a8442))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.a8442, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bCom))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bCom, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bDrive))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bDrive, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bHigh))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bHigh, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bMobile))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bMobile, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bPlus))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bPlus, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bComS))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bComS, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.bTwin))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.bTwin, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.i15))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.i15, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.RL00))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.RL00, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.Skipper5000))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.Skipper5000, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.Skipper7000))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.Skipper7000, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.Rider5000))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.Rider5000, false);
                    }

                    if (!m_HasScaleList.Keys.Contains(ScaleTypeEnum.Rider8000))
                    {
                        m_HasScaleList.Add(ScaleTypeEnum.Rider8000, false);
                    }
                }

            }

            // The dictionary is returned after the lock is released. Every caller gets the same
            // object, so a write through one reference is seen by all others.
            return m_HasScaleList;
        }

        /// <summary>
        /// Keeps only the text after the last forward slash and checks that part. For "a/b/c.bak",
        /// pos is 3 and Substring(4, 5) gives "c.bak". With no slash, pos is -1 and the whole
        /// string is checked, so backslash separators are themselves reported as invalid
        /// characters.
        /// </summary>
        public static string IsFileNameOkByPath(string filePath)
        {
            int pos = filePath.LastIndexOf("/");
            string name = filePath.Substring(pos + 1, filePath.Length - pos - 1);
            return IsFileNameOk(name);
        }

        /// <summary>
        /// Returns an empty string when the name contains none of \ / &lt; &gt; ? : * " |.
        /// Otherwise it returns the translated message followed by that list of characters, so
        /// callers test the result for emptiness rather than a bool.
        /// </summary>
        public static string IsFileNameOk(string fileName)
        {
            if (fileName.Contains("\\") || fileName.Contains("/") || fileName.Contains("<")
                || fileName.Contains(">") || fileName.Contains("?") || fileName.Contains(":")
                || fileName.Contains("*") || fileName.Contains("\"") || fileName.Contains("|"))
                return LanguageTranslate.GetText("message_backup_file_name") + "\\:/*?\"<>|";

            return "";
        }

        public static bool IsChineseCh(string input)
        {
            // The range runs from U+4E00 to U+9FA5, and the anchors plus "+" require every
            // character to fall in it. An empty string is therefore not a match, and a null input
            // makes IsMatch throw ArgumentNullException.
            System.Text.RegularExpressions.Regex Reg = new System.Text.RegularExpressions.Regex("^[一-龥]+$");
            return Reg.IsMatch(input);

        }


        /// <summary>
        /// Sets all 14 known scale types back to false on the shared dictionary without replacing
        /// the dictionary object.
        /// </summary>
        private static void ClearHasScaleList()
        {
            // Going through HasScaleList first makes sure the dictionary exists, so the indexer
            // writes below never run against null.
            m_HasScaleList = CommonMethods.HasScaleList();
            m_HasScaleList[ScaleTypeEnum.a8442] = false;
            m_HasScaleList[ScaleTypeEnum.bCom] = false;
            m_HasScaleList[ScaleTypeEnum.bDrive] = false;
            m_HasScaleList[ScaleTypeEnum.bHigh] = false;
            m_HasScaleList[ScaleTypeEnum.bMobile] = false;
            m_HasScaleList[ScaleTypeEnum.bPlus] = false;
            m_HasScaleList[ScaleTypeEnum.bTwin] = false;
            m_HasScaleList[ScaleTypeEnum.i15] = false;
            m_HasScaleList[ScaleTypeEnum.RL00] = false;
            m_HasScaleList[ScaleTypeEnum.Skipper5000] = false;
            m_HasScaleList[ScaleTypeEnum.Skipper7000] = false;
            m_HasScaleList[ScaleTypeEnum.Rider5000] = false;
            m_HasScaleList[ScaleTypeEnum.Rider8000] = false;
            m_HasScaleList[ScaleTypeEnum.bComS] = false;
        }

        /// <summary>
        /// Resets all flags, then sets to true the flag of each type that has at least one enabled
        /// scale in lstAllScales. Types with no enabled scale stay false.
        /// </summary>
        public static void ReLoadHasScaleList(List<Scale> lstAllScales)
        {
            ClearHasScaleList();

            foreach (Scale scale in lstAllScales)
            {
                // Scales whose IsEnabled is 0 are skipped and never set a flag; any other value
                // counts as enabled.
                if (scale.IsEnabled != 0)
                {
                    // The id "8442" cannot match an enum member name, because a C# identifier
                    // cannot start with a digit. It is therefore mapped by hand to a8442.
                    if (scale.ScaleType != null && scale.ScaleType.Id == "8442")
                    {
                        m_HasScaleList[ScaleTypeEnum.a8442] = true;
                    }
                    else
                    {
                        // The scale type's Id must equal an enum member name exactly, including
                        // case. Ids that match no name, and scales whose ScaleType is null, leave
                        // every flag unchanged.
                        List<string> lstScaleName = Enum.GetNames(typeof(ScaleTypeEnum)).ToList();
                        foreach (string scaleName in lstScaleName)
                        {
                            if (scale.ScaleType != null && scale.ScaleType.Id == scaleName)
                            {
                                ScaleTypeEnum type = (ScaleTypeEnum)Enum.Parse(typeof(ScaleTypeEnum), scaleName);
                                m_HasScaleList[type] = true;
                                // Enum names are unique, so the search stops at the first match.
                                break;
                            }
                        }
                    }
                }
            }
        }

        public static string DeleteErrorText
        {
            get
            {
                return LanguageTranslate.GetText("deleteError");
            }
        }

        public static bool SasIsOk
        {
            get { return m_SasIsOk; }
            set { m_SasIsOk = value; }
        }



        public static DateTime LoginTime
        {
            get { return CommonMethods.m_LoginTime; }
            set { CommonMethods.m_LoginTime = value; }
        }

        public static bool IsIgnoreLastTask
        {
            get { return m_IsIgnoreLastTask; }
            set { m_IsIgnoreLastTask = value; }
        }

        /// <summary>
        /// 设置计算支持的小数点位数
        /// </summary>
        /// <param name="value">要计算的值</param>
        /// <param name="num">小数点位数</param>
        /// <returns></returns>
        public static decimal CleanZero(decimal value, int num)
        {
            // Uses Math.Round on decimal with its default banker's rounding: 2.345 with num 2
            // gives 2.34, and 2.355 gives 2.36. num must be between 0 and 28, or Math.Round throws
            // ArgumentOutOfRangeException.
            return Math.Round(value, num);
        }

        public static bool IsSingleStoreMode
        {
            get
            {
                // Fixed at true, so any branch that checks for multi-store mode never runs.
                return true;
            }
        }

        public static string GetTxtShowText(string length)
        {
            // Appends the length text straight after the translated prefix, with no separator
            // added here.
            return LanguageTranslate.GetText("ui_common_maxlength")+ length;
        }

        public static string GetNumShowText(string begin, string end)
        {
            // For begin "1" and end "99" this gives "1~99".
            return begin + "~" + end;
        }

        public static bool IsCloseAfterNew
        {
            get
            {
                return true;
            }
        }

        public static bool IsShowSucceedNote
        {
            get
            {
                return true;
            }
        }

        #region 取得电子秤系统启动界面的logo图片
        public static Image GetLogoImg()
        {
            return IconHelper.GetImage("scale manager logo.png");

        }

        public static Bitmap GetLogoBmp()
        {
            // The cast throws InvalidCastException if IconHelper returns an Image that is not a
            // Bitmap.
            return (Bitmap)GetLogoImg();
        }

        public static Icon GetLogoIcon()
        {
            // Passes false, so MakeIcon takes its first branch and draws at the origin with both
            // sides equal to the image height.
            return MakeIcon(GetLogoImg(), false);
        }

        /// <summary>
        /// Draws img onto a new bitmap of the same width and height with bicubic interpolation,
        /// then wraps the bitmap's HICON in an Icon.
        /// </summary>
        private static Icon MakeIcon(Image img, bool keepAspectRatio)
        {
            // Create a bitmap surface to draw on.
            Bitmap bm = new Bitmap(img.Width, img.Height);

            // Get a graphics object to do the drawing.
            Graphics gr = Graphics.FromImage(bm);

            // Get the rectangle where we want to draw the image
            // to stretch it into a square.
            int x, y, wid, hgt;

            // If we are supposed to keep the aspect ratio
            // and the image is not square, scale appropriately.
            if (!keepAspectRatio || img.Height == img.Width)
            {
                // No scaling. Just stretch the image
                // into a square.
                x = 0;
                y = 0;
                wid = img.Height;
                hgt = img.Height;
            }
            else
            {
                // Scale the image.
                float scale = (float)img.Width / (float)img.Height;
                if (scale > 1.0)
                {
                    // The image is wider than it is high.
                    // Scale its width down to the window
                    // width, lowering its height proportionally.
                    wid = img.Width;
                    hgt = (int)(img.Height / scale);
                    x = 0;
                    y = (img.Height - hgt) / 2;
                }
                else
                {
                    // The image is higher than it is wide.
                    // Scale its height down to the window
                    // height, lowering its width proportionally.
                    wid = (int)(img.Width * scale);
                    hgt = img.Height;
                    y = 0;
                    x = (img.Height - wid) / 2;
                }
            }

            // Set the InterpolationMode to produce
            // a smooth image.
            gr.InterpolationMode =
                System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Draw the image onto the bitmap.
            gr.DrawImage(img, x, y, wid, hgt);

            // Flush to make sure we're done.
            gr.Flush();

            // Convert the bitmap into an icon and return it.
            return Icon.FromHandle(bm.GetHicon());
        }
        #endregion

        #region 创建窗体
        /// <summary>
        /// Wraps frmCtl in a new 600 by 500 XtraForm, centred on screen and hidden from the
        /// taskbar. The control's TableLayoutPanels are recoloured first.
        /// </summary>
        public static XtraForm CreateForm(Control frmCtl, string caption)
        {
            #region 设置frmCtl的背景颜色
            SetCtlBackColor(frmCtl);
            #endregion

            // GetLogoIcon runs on every call, so each form gets a newly drawn icon rather than a
            // shared one.
            XtraForm frm = new XtraForm()
            {
                ShowInTaskbar = false,
                Icon = CommonMethods.GetLogoIcon(),
                StartPosition = FormStartPosition.CenterScreen,
                Text = caption,
                Size = new System.Drawing.Size(600, 500)
            };

            if (frmCtl != null)
            {
                // Docking to Fill makes the control take the form's whole client area and resize
                // with it.
                frmCtl.Dock = System.Windows.Forms.DockStyle.Fill;
                frm.Controls.Add(frmCtl);
            }
            return frm;
        }

        /// <summary>
        /// Walks the whole control tree depth-first. Only TableLayoutPanels get FormBackColor, but
        /// the children of every control are still visited, so nested panels under other containers
        /// are recoloured too.
        /// </summary>
        public static void SetCtlBackColor(Control ctl)
        {
            //设置内容区背景色
            if (ctl is TableLayoutPanel)
            {
                ctl.BackColor = FormBackColor;
            }

            //也设置子控件的颜色
            foreach (Control childCtl in ctl.Controls)
            {
                SetCtlBackColor(childCtl);
            }
        }
        #endregion

        #region 根据Language枚举类型获取代码
        /// <summary>
        /// 根据Language枚举类型获取代码
        /// </summary>
        /// <param name="language">枚举变量</param>
        /// <returns>对应其代码，如果不存在默认返回zh-CN</returns>
        public static string GetCurrentLanguageCode(LanguageEnum language)
        {
            // Maps each LanguageEnum member to a culture name. English gives en-GB, not en-US.
            switch (language)
            {
                case LanguageEnum.Chinese:
                    new ChineseLanguage();
                    return "zh-CN";
                case LanguageEnum.English:
                    return "en-GB";
                case LanguageEnum.French:
                    new ChineseLanguage();
                    return "fr-FR";
                case LanguageEnum.German:
                    new ChineseLanguage();
                    return "de-DE";
                case LanguageEnum.Spanish:
                    new ChineseLanguage();
                    return "es-ES";
                case LanguageEnum.Italian:
                    new ChineseLanguage();
                    return "it-IT";
                case LanguageEnum.Dutch:
                    new ChineseLanguage();
                    return "nl-NL";
                case LanguageEnum.Arabic:
                    new ChineseLanguage();
                    return "ar-SA";
                case LanguageEnum.Turkey:
                    new ChineseLanguage();
                    return "tr-TR";
                case LanguageEnum.Russian:
                    new ChineseLanguage();
                    return "ru-RU";
                case LanguageEnum.Czech:
                    new ChineseLanguage();
                    return "cs-CZ";
                case LanguageEnum.Slovak:
                    new ChineseLanguage();
                    return "sk-SK";
                case LanguageEnum.Polski:
                    new ChineseLanguage();
                    return "pl-PL";
                case LanguageEnum.Croatian:
                    new ChineseLanguage();
                    return "hr-HR";
                // Any value not listed, including a future enum member, falls back to zh-CN.
                default:
                    new ChineseLanguage();
                    return "zh-CN";
            }
        }
        #endregion
        #region 从语言文件中获取当前语言对应的代码
        /// <summary>
        /// 从语言文件中获取当前语言对应的代码
        /// </summary>
        /// <returns>对应的语言代码</returns>
        public static string GetCurrentLanguageCode()
        {
            // Reads the language from IniSetting on each call rather than caching it, so a changed
            // setting shows at once.
            LanguageEnum eLanguage = IniSetting.GetCurrentLanguage();
            return GetCurrentLanguageCode(eLanguage);
        }
        #endregion

        #region 执行cmd命令
        /// <summary>
        /// 执行cmd命令
        /// </summary>
        /// <param name="command">命令</param>
        /// <returns>true成功；false失败</returns>
        public static bool StartCmd(string command)
        {
            // Runs the command through a hidden cmd.exe. It writes the command with "&exit"
            // appended to standard input, so the shell ends once the command does.
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();//创建进程对象
                process.StartInfo.FileName = "cmd.exe";//设定需要执行的命令
                process.StartInfo.UseShellExecute = false;//不使用系统外壳程序启动
                process.StartInfo.RedirectStandardInput = true;//可以重定向输入
                process.StartInfo.RedirectStandardOutput = true;//可以重定向输出
                process.StartInfo.RedirectStandardError = false;//不重定向错误输出
                process.StartInfo.CreateNoWindow = true;//不创建窗口
                // UseShellExecute must be false for the input and output redirection set above to
                // be allowed.
                process.Start();//启动程序

                //向cmd窗口写入命令
                process.StandardInput.WriteLine(command + "&exit");

                //对一个进程执行了Start之后，该Stream的值是一个打开的Stream，你可以从中读取信息。这个流使用UTF8Encoding进行编码。
                //当你想从一个重定向了的StandardOutput的流中读取信息时，你可以使用Read或ReadLine方法。但是，要避免调用这些方法：
                //首先用Read来读取，然后又用ReadLine读取（反过来也一样），这样可能就会导致不可预期的结果。
                process.StandardInput.AutoFlush = true;

                //获取cmd窗口的输出信息
                string output = process.StandardOutput.ReadToEnd();

                // Output is read to the end before WaitForExit, so a large output cannot fill the
                // pipe and leave both processes waiting on each other. ReadToEnd only returns
                // because "&exit" closes the shell.
                process.WaitForExit();//等待程序执行完退出进程
                process.Close();

                // The captured output goes only to the console and is not returned to the caller.
                Console.WriteLine(output);
            }
            catch
            {
                // The result shows only whether the process could be started and read. The
                // command's exit code is not examined, so a command that fails still gives true.
                return false;
            }
            return true;
        }
        #endregion


        /// <summary>
        /// 拼全路径，检查或强制字符串为xyz.name
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <param name="suffix"></param>
        /// <returns></returns>
        public static string TranferFileName(string path, string name, string suffix)
        {
            // Appends suffix unless name is longer than it and already ends with it. With suffix
            // ".xls", "report" becomes "report.xls", "report.xls" stays as it is, and a name equal
            // to ".xls" becomes ".xls.xls".
            if (name.Length <= suffix.Length
                || name.Substring(name.Length - suffix.Length) != suffix)
                name += suffix;

            // The nine characters are removed after the suffix is added, so they are stripped from
            // the suffix as well. A suffix containing one of them no longer appears in full.
            name = name
                .Replace(@"\", "")
                .Replace(@"/", "")
                .Replace(":", "")
                .Replace("?", "")
                .Replace("\"", "")
                .Replace("<", "")
                .Replace(">", "")
                .Replace("|", "")
                .Replace("*", "");

            // Joins the two parts with a single backslash whether or not path already ends in one.
            return path = path + @"\" + name;
        }

        /// <summary>
        /// The first and last day of the chosen relative period; weeks start on Monday.
        /// </summary>
        public static void GetPeriod(int index, DateTime today, out DateTime from, out DateTime to)
        {
            // Drops the time of day, so every bound returned is midnight of its day.
            today = today.Date;
            // Shifts DayOfWeek so that Monday is 0 and Sunday is 6. A Wednesday (3) gives (3 + 6)
            // % 7 = 2, so the current week starts two days earlier.
            int dayOfWeek = ((int)today.DayOfWeek + 6) % 7;
            DateTime monthStart = new DateTime(today.Year, today.Month, 1);
            switch (index)
            {
                // Index 1 is yesterday, 2 is this Monday to Sunday, and 3 is the Monday to Sunday
                // seven days earlier. Both bounds are inclusive dates.
                case 1: from = today.AddDays(-1); to = from; break;
                case 2: from = today.AddDays(-dayOfWeek); to = from.AddDays(6); break;
                case 3: from = today.AddDays(-dayOfWeek - 7); to = from.AddDays(6); break;
                // This month runs from day 1 to the day before the next month starts. In a 30-day
                // month the end is day 30, and in a leap-year February it is day 29.
                case 4: from = monthStart; to = monthStart.AddMonths(1).AddDays(-1); break;
                // Last month runs from the first of the previous month to the day before this
                // month starts. Any other index, including 0 or a negative one, gives today for
                // both bounds.
                case 5: from = monthStart.AddMonths(-1); to = monthStart.AddDays(-1); break;
                default: from = today; to = today; break;
            }
        }
    }
}
