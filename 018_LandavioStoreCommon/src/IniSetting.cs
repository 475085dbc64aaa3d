/*
 * Holds process-wide settings as static members drawn from three sources. Text values come from
 * SystemConfigDic, keys are read from preference\scalemanager.ini through
 * IniOperator.GetPrivateProfileString1 on each call, and plain static fields hold hard-coded
 * starting values that other code may overwrite. SystemConfigDic starts null, and until it is
 * assigned every getter that reads it returns its fallback instead of failing. Ini getters cache
 * nothing, so a value written to the file is seen on the next call. Language and skin are resolved
 * in layers: the stored value first, then the current culture for language or the Classics skin
 * for skin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Globalization;

namespace Landavio.Store.Common
{
    /// <summary>
    /// Most getters share one pattern. They look up a fixed key in SystemConfigDic and return a
    /// hard-coded default when the dictionary is null or lacks the key. Flag getters then compare
    /// the stored text to one exact literal, so "1" is true while "true", " 1" or "01" are false.
    /// </summary>
    public class IniSetting
    {
        /// <summary>
        /// Port fields start at 0 and change only through the matching properties further down. No
        /// range such as 1 to 65535 is checked.
        /// </summary>
        private static int m_TransactionUdpPort = 0;
        private static int m_RemoteUdpPort = 0;
        private static int m_TransactionTcpPort = 0;
        private static int m_RemoteTcpPort = 0;

        /// <summary>
        /// These flags start false and change only through TransactionIsOnOff and RemoteIsOnOff.
        /// </summary>
        private static bool m_TransactionOnOff = false;
        private static bool m_RemoteOnOff = false;

        #region 0.9.8新增参数
        /// <summary>
        /// 在线/离线模式
        /// </summary>
        public static Boolean IsStoreMode = false;
        /// <summary>
        /// 时间结构
        /// </summary>
        public static string TimeFormat = "G";
        /// <summary>
        /// 时间格式
        /// </summary>
        public static string DateFormat = "d";
        /// <summary>
        /// 周起始日设置
        /// </summary>
        public static bool FirstDayIsMonday()
        {
            string key = "_IS_WEEK_BEGIN_ON_MONDAY";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // A missing key means the week starts on Monday.
                return true;
            }
            // Any stored text other than "1", an empty string included, returns false.
            return SystemConfigDic[key] == "1";
        }
        /// <summary>
        /// 全部秤存/全选的数据
        /// </summary>
        public static bool IsNeedSelectAllWhenSend()
        {
            string key = "_IS_ALL_SCALES_SELECTED";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Sending selects all scales and data unless the key exists and holds something
                // other than "1".
                return true;
            }
            return SystemConfigDic[key] == "1";
        }
        /// <summary>
        /// 下发组下
        /// </summary>
        public static bool IsByGroup()
        {
            string key = "_SCALE_TRANS_CLASSIFICATION";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Grouped sending is off by default.
                return false;
            }
            // The match is case-sensitive, so "bygroup" returns false.
            return SystemConfigDic[key] == "ByGroup";
        }

        /// <summary>
        /// 区域显示组件
        /// </summary>
        public static bool IsWAN()
        {
            string key = "_SCALE_LIST_DISPLAY";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // The default is true, but a key that is present with any other text, even empty,
                // gives false.
                return true;
            }
            return SystemConfigDic[key] == "WANArea";
        }

        /// <summary>
        /// 是否显示命令窗口
        /// </summary>
        public static bool IsShowPop()
        {
            string key = "_SHOW_TASK_POPUP";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Both popup flags default to shown, while the key is absent.
                return true;
            }
            return SystemConfigDic[key] == "1";
        }

        /// <summary>
        /// 是否显示冲突窗口
        /// </summary>
        public static bool IsShowNote()
        {
            string key = "_SHOW_TASK_NOTE";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                return true;
            }
            return SystemConfigDic[key] == "1";
        }

        /// <summary>
        /// 显示M&T自编码
        /// </summary>
        public static bool IsMTSimplified()
        {
            string key = "_IS_MT_SIMPLIFIED";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Unlike most flags here, this one defaults to false.
                return false;
            }
            return SystemConfigDic[key] == "1";
        }
        /// <summary>
        /// 是否自动清除交易流水日志
        /// </summary>
        public static bool IsAutoClearTranLog()
        {
            string key = "_OP_TRANSACTION_LOG_RESERVE_DAYS_ENABLE";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Automatic clearing is on by default. The number of days comes from
                // AutoClearTranLogDays.
                return true;
            }
            return SystemConfigDic[key] == "1";
        }

        /// <summary>
        /// 自动清除交易流水日志天数
        /// </summary>
        public static string AutoClearTranLogDays()
        {
            string key = "_OP_TRANSACTION_LOG_RESERVE_DAYS";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // The day count is returned as raw text and never parsed here, so callers must
                // parse it and handle empty or non-numeric values.
                return "90";
            }
            return SystemConfigDic[key];
        }
        /// <summary>
        /// 是否自动备份数据
        /// </summary>
        public static bool IsAutoBackup()
        {
            string key = "_AUTO_DATABASE_BACKUP";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Backup defaults to on, with AutoBackupDays and AutoBackupTime giving the
                // details.
                return true;
            }
            return SystemConfigDic[key] == "1";
        }

        /// <summary>
        /// 自动备份保留天数
        /// </summary>
        public static string AutoBackupDays()
        {
            string key = "_DATABASE_BACKUP_RESERVE_DAYS";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Raw text again, defaulting to seven days.
                return "7";
            }
            return SystemConfigDic[key];
        }

        /// <summary>
        /// 备份时间
        /// </summary>
        public static string AutoBackupTime()
        {
            string key = "_DATABASE_BACKUP_RESERVE_TIME";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // The default is the same text as Constants.TimeDefault, in HH:mm:ss form. A
                // stored value is returned without checking its format.
                return "00:00:00";
            }
            return SystemConfigDic[key];
        }

        #endregion


        #region 2.0增加参数
        /// <summary>
        /// 显示交易流水数据
        /// </summary>
        public static bool IsUseTransationLog()
        {
           string key = "_SHOW_TRANSACTION_LOG";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Both display switches for transaction and remote data default to off.
                return false;
            }
            return SystemConfigDic[key] == "1";
        }

       /// <summary>
       /// 显示秤远程数据
       /// </summary>
        public static bool IsUseRemoteLog()
        {
            string key = "_SHOW_SCALE_REMOTE_DATA";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
               return false;
            }
            return SystemConfigDic[key] == "1";
        }

        /// <summary>
        ///获取秤监听时间间隔
        /// </summary>
        public static string MonitorTime()
        {
            string key = "_SCALE_MONITOR_INTERVAL";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // The interval is returned as an enum member name, not a number. With no key, the
                // FiveMinute name is returned.
                string resultTime = ScaleMonitorTimeEnum.FiveMinute.ToString();
                return resultTime;
            }
            var monitorTime = SystemConfigDic[key];
            if (!string.IsNullOrEmpty(monitorTime))
            {
                int monitorTimeInt = 0;
                // If parsing fails, monitorTimeInt stays 0. For example, "abc" gives 0.
                int.TryParse(monitorTime, out monitorTimeInt);
                try
                {
                    // Casting an int to an enum does not check that a member exists. A defined
                    // value, such as 0 if it is defined, gives that member's name, while an
                    // undefined one, such as 42, prints as "42".
                    return ((ScaleMonitorTimeEnum)monitorTimeInt).ToString();
                }
                catch
                {
                    return ScaleMonitorTimeEnum.FiveMinute.ToString();
                }
            }
            else
            {
                // An empty stored value also falls back to FiveMinute.
                return ScaleMonitorTimeEnum.FiveMinute.ToString();
            }
        }


        /// <summary>
        /// 获取交易流水日志存储位置
        /// </summary>
        public static string GetTransationLogLoction()
        {
            string key = "_TRANSACTION_LOG_LOCATION";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // With no key, the location is the CustomerSql member name. A stored value is
                // returned as-is, without checking it against the enum.
                string str = TransactionLogLocationEnum.CustomerSql.ToString();
                return str;
            }
            return SystemConfigDic[key];
        }

        /// <summary>
        /// 获取远程秤日志存储位置
        /// </summary>
        public static string GetRemoteLoction()
        {
            string key = "_REMOTE_DATA_LOCATION";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Remote data uses the same TransactionLogLocationEnum fallback as the transaction
                // log.
                string str = TransactionLogLocationEnum.CustomerSql.ToString();
                return str;
            }
            return SystemConfigDic[key];
        }

        /// <summary>
        /// 获取软件版本
        /// </summary>
        public static string SoftVersion()
        {
            string key = "_VERSION";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // With no stored version the result is an empty string.
                string updateVerion = "";
                return updateVerion;
            }
            return SystemConfigDic[key];
        }

        /// <summary>
        /// 是否已经查看新版本
        /// </summary>
        public static bool IsViewedNewVersion()
        {
            string key = "_IS_VIEWED_NEW_VERSION";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // A missing key counts as not viewed yet.
                return false;
            }
            return SystemConfigDic[key] == "1";
        }

        /// <summary>
        /// 日志留存天数
        /// </summary>
        public static int GetLogSaveDays()
        {
            string key = "_OP_LOG_RESERVE_DAYS";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Thirty days is used when the key is missing or, further down, holds empty text.
                return 30;
            }
            var query = SystemConfigDic[key];
            if (!string.IsNullOrEmpty(query))
            {
                int result = 0;
                // TryParse leaves result at 0 when parsing fails, so "abc" gives 0 days rather
                // than 30. "45" gives 45, and negative numbers are returned unchanged.
                int.TryParse(query, out result);
                return result;
            }
            return 30;
        }

        /// <summary>
        /// 秤在线日志保存天数
        /// </summary>
        public static int OnLineLogDeleteDays()
        {
            string key = "_SCALE_ONLINE_LOG_RESERVE_DAYS";
            if (SystemConfigDic == null || !SystemConfigDic.Keys.Contains(key))
            {
                // Same scheme as GetLogSaveDays, with 7 as the fallback.
                var resultDays = 7;
                return resultDays;
            }
            var query = SystemConfigDic[key];
            if (!string.IsNullOrEmpty(query))
            {
                int result = 0;
                // Non-numeric text gives 0, not 7.
                int.TryParse(query, out result);
                return result;
            }
            return 7;
        }

        #endregion

        /// <summary>
        /// 返回导出USB配置参数
        /// </summary>
        public static string GetExportUsbConfigValue()
        {
            //scalemanager.ini文件：[ExportUsbSet]ConfigValueSelected
            //返回存在ExportUsbSet下的配置参数
            string value = IniOperator.GetPrivateProfileString1("ExportUsbSet", "ConfigValueSelected");
            // A missing ini key comes back as an empty string, so both branches return "" in that
            // case.
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }
            return "";
        }

        /// <summary> 
        /// 获取fv.ini获取fv更新目录
        /// </summary>
        public static string GetRetrievePluFolder()
        {
                //获取scalemanager.ini
                string ClassArea_PluUpdatePath = IniOperator.GetPrivateProfileString1("RetrieveSet", "PluFolder");
                // The five Retrieve getters read keys PluFolder, EtFolder, PrivateTraceFolder,
                // PublicTraceFolder and PresetFolder from section RetrieveSet. Each returns the
                // stored path or "".
                if (!String.IsNullOrEmpty(ClassArea_PluUpdatePath))
                {
                    return ClassArea_PluUpdatePath;
                }
                return "";
        }

        /// <summary>
        /// 获取et更新目标目录
        /// </summary>
        public static string GetRetrieveEtFolder()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("RetrieveSet", "EtFolder");
            // The path is returned exactly as stored, with no check that the folder exists.
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 获取私有存储信息更新目标目录
        /// </summary>
        public static string GetRetrievePrivateTraceInfoFolder()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("RetrieveSet", "PrivateTraceFolder");
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return ""; ;
        }

        /// <summary>
        /// 获取公共存储更新目标目录
        /// </summary>
        public static string GetRetrievePublicTraceInfoFolder()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("RetrieveSet", "PublicTraceFolder");
            // A value longer than 4999 characters would already be cut short by the ini read.
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 获取preset.ini更新目标目录
        /// </summary>
        public static string GetRetrievePresetKey()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("RetrieveSet", "PresetFolder");
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 获取Fv更新源目录
        /// </summary>
        public static string GetSendPluFolder()
        {
            //获取scalemanager.ini
            string SendSet_PluUpdatePath = IniOperator.GetPrivateProfileString1("SendSet", "PluFolder");
            // The Send getters read the same five key names from section SendSet, so retrieve and
            // send folders are configured separately.
            if (!String.IsNullOrEmpty(SendSet_PluUpdatePath))
            {
                return SendSet_PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 获取et更新源目录
        /// </summary>
        public static string GetSendEtFolder()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("SendSet", "EtFolder");
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 获取私有存储更新源目录
        /// </summary>
        public static string GetSendPrivateTraceInfoFolder()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("SendSet", "PrivateTraceFolder");
            // An empty value and a missing key both give "".
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 获取公共存储更新源目录
        /// </summary>
        public static string GetSendPublicTraceInfoFolder()
        {
            //获取scalemanager.ini
            string PluPath = IniOperator.GetPrivateProfileString1("SendSet", "PublicTraceFolder");
            if (!String.IsNullOrEmpty(PluPath))
            {
                return PluPath;
            }
            return "";
        }

        /// <summary>
        /// 获取preset更新源目录
        /// </summary>
        public static string GetSendPresetKey()
        {
            //获取scalemanager.ini
            string PluUpdatePath = IniOperator.GetPrivateProfileString1("SendSet", "PresetFolder");
            if (!String.IsNullOrEmpty(PluUpdatePath))
            {
                return PluUpdatePath;
            }
            return "";
        }

        /// <summary>
        /// 导出fv.ini更新本地Flash源目录
        /// </summary>
        public static string GetExportPluFolder()
        {
            //获取scalemanager.ini
            string PluPath = IniOperator.GetPrivateProfileString1("ExportSet", "PluFolder");
            // The Export getters read section ExportSet. They cover four keys: PluFolder,
            // EtFolder, PrivateTraceFolder and PublicTraceFolder.
            if (!String.IsNullOrEmpty(PluPath))
            {
                return PluPath;
            }
            return "";
        }

        /// <summary>
        /// 导出ET更新本地Flash源目录
        /// </summary>
        public static string GetExportEtFolder()
        {
            //获取scalemanager.ini
            string PluPath = IniOperator.GetPrivateProfileString1("ExportSet", "EtFolder");
            if (!String.IsNullOrEmpty(PluPath))
            {
                return PluPath;
            }
            return "";
        }

        /// <summary>
        /// 导出私有存储更新本地Flash源目录
        /// </summary>
        public static string GetExportPrivateTraceInfoFolder()
        {
            //获取scalemanager.ini
            string PluPath = IniOperator.GetPrivateProfileString1("ExportSet", "PrivateTraceFolder");
            if (!String.IsNullOrEmpty(PluPath))
            {
                return PluPath;
            }
            return "";
        }

        /// <summary>
        /// 导出公共存储更新本地Flash源目录
        /// </summary>
        public static string GetExportPublicTraceInfoFolder()
        {
            //获取scalemanager.ini
            string PluPath = IniOperator.GetPrivateProfileString1("ExportSet", "PublicTraceFolder");
            if (!String.IsNullOrEmpty(PluPath))
            {
                return PluPath;
            }
            return "";
        }

        /// <summary>
        /// 获取数据库版本
        /// </summary>
        public static string GetDataBaseVersion()
        {
            //获取存储在scalemanager.ini的数据库版本
            string dbVersion = IniOperator.GetPrivateProfileString1("BaseSet", "DatabaseVersion");
            // The database version is read from section BaseSet, key DatabaseVersion. It is
            // returned as text, and nothing here compares it.
            if (!String.IsNullOrEmpty(dbVersion))
            {
                return dbVersion;
            }
            return "";
        }



        #region UpdateSn22Label 标签模板协议

        /// <summary>
        /// Plain wrappers over the static port fields, with no validation. A set is seen at once by
        /// every later read in the process.
        /// </summary>
        public static int TransactionUdpPort
        {
            get { return m_TransactionUdpPort; }
            set { m_TransactionUdpPort = value; }
        }

        public static int TransactionTcpPort
        {
            get { return m_TransactionTcpPort; }
            set { m_TransactionTcpPort = value; }
        }

        public static int RemoteUdpPort
        {
            get { return m_RemoteUdpPort; }
            set { m_RemoteUdpPort = value; }
        }

        public static int RemoteTcpPort
        {
            get { return m_RemoteTcpPort; }
            set { m_RemoteTcpPort = value; }
        }

        /// <summary>
        /// Exposes m_TransactionOnOff. Its starting value is false.
        /// </summary>
        public static bool TransactionIsOnOff
        {
            get { return m_TransactionOnOff; }
            set { m_TransactionOnOff = value; }
        }

        public static bool RemoteIsOnOff
        {
            get { return m_RemoteOnOff; }
            set { m_RemoteOnOff = value; }
        }


                /// <summary>
        /// 秤可解读的key版本
        /// </summary>
        private static string m_Version = "1.0.0.1";
        /// <summary>
        /// scalekey 版本
        /// </summary>
        public static string ScaleKeyVersion
        {
            get { return m_Version; }
            set { m_Version = value; }
        }
        #endregion

        /// <summary>
        /// 发送URDLog端口
        /// </summary>
        private static int m_SendLogPort = 61234;
        /// <summary>
        /// 发送URDLog端口，参考SendLogPort,error:61234
        /// </summary>
        public static int SendLogPort
        {
            // Defaults to port 61234. Any int is accepted.
            get { return m_SendLogPort; }
            set { m_SendLogPort = value; }
        }

        /// <summary>
        /// 小数位数
        /// </summary>
        private static int m_PriceDigist = 2;
        /// <summary>
        /// 界面显示金额小数位数
        /// </summary>
        public static int PriceDigist
        {
            // Defaults to two decimal places for displayed amounts. Negative values are not
            // rejected.
            get { return m_PriceDigist; }
            set { m_PriceDigist = value; }
        }
        /// <summary>
        /// 远程数据error以下的记录
        /// </summary>
        private static string m_LogLevel = "DEBUG";
        /// <summary>
        /// 远程数据error以下的记录
        /// </summary>
        public static string LogLevel
        {
            // Defaults to "DEBUG". The text is stored without checking it against any list of
            // levels.
            get { return m_LogLevel; }
            set { m_LogLevel = value; }
        }

        /// <summary>
        /// 获取当前语言
        /// </summary>
        public static LanguageEnum GetCurrentLanguage()
        {
            string language = "";
            string keyName = "_SYS_LANGUAGE";
            if (SystemConfigDic != null && SystemConfigDic.Keys.Contains(keyName))
            {
                 // A stored language takes priority over the machine culture.
                 language = SystemConfigDic[keyName];
            }
            if (!string.IsNullOrEmpty(language))
            {
                LanguageEnum zh;
                // Enum.TryParse matches member names case-sensitively and also accepts numeric
                // text. For example, "French" and a number such as "5" both succeed, even if 5
                // names no member.
                if(Enum.TryParse(language, out zh))
                     return zh;
                LanguageEnum fr;
                if (Enum.TryParse(language, out fr))
                    return fr;
            }
            //下面是自动识别语言的模块
            string CultureName = System.Globalization.CultureInfo.CurrentCulture.Name;
            // Only these exact culture names are recognised. For example, "fr-CA" or "zh-TW" fall
            // through to English. A stored "" under culture "de-DE" gives German.
            if (CultureName == "zh-CN")
                return LanguageEnum.Chinese;
            if (CultureName == "fr-FR")
                return LanguageEnum.French;
            if (CultureName == "de-DE")
                return LanguageEnum.German;
            if (CultureName == "es-ES")
                return LanguageEnum.Spanish;
            if (CultureName == "it-IT")
                return LanguageEnum.Italian;
            if (CultureName == "nl-NL")
                return LanguageEnum.Dutch;
            if (CultureName == "ar-SA")
                return LanguageEnum.Arabic;
            if (CultureName == "tr-TR")
                return LanguageEnum.Turkey;
            if (CultureName == "ru-RU")
                return LanguageEnum.Russian;
            if (CultureName == "cs-CZ")
                return LanguageEnum.Czech;
            if (CultureName == "sk-SK")
                return LanguageEnum.Slovak;
            if (CultureName == "pl-PL")
                return LanguageEnum.Polski;
            if (CultureName == "hr-HR")
                return LanguageEnum.Croatian;
            else
                return LanguageEnum.English;
        }

        /// <summary>
        /// 获取应用程序配置文件名（带扩展名，不包括路径）
        /// </summary>
        public static string GetScaleConfigFileName()
        {
            // The file name is built from the language member's name. For example, French gives
            // "language.French".
            LanguageEnum language = GetCurrentLanguage();
            return "language." + language;
        }

        /// <summary>
        /// 获取当前皮肤
        /// </summary>
        public static string GetSkin()
        {
            string CultureName = "";
            string keyName = "_SYS_SKIN";
            if (SystemConfigDic != null && SystemConfigDic.Keys.Contains(keyName))
            {
                CultureName = SystemConfigDic[keyName];
            }
            // Empty or missing skin text gives Classics.
            if (string.IsNullOrEmpty(CultureName))
                return SkinEnum.Classics.ToString();
            var resRust = Enum.GetNames(typeof(SkinEnum)).ToList();
            // The name must match a SkinEnum member exactly, in case too. Numeric text is rejected
            // here, unlike in the language lookup.
            if (!resRust.Contains(CultureName))
                return SkinEnum.Classics.ToString();
            return CultureName;
        }

        /// <summary>
        /// 系统配置的变量池
        /// </summary>
        public static Dictionary<string, string> SystemConfigDic = null;
        /// <summary>
        /// 是否程序关闭
        /// </summary>
        public static bool IsNeedClosed = true;
        /// <summary>
        /// 是否显示主界面
        /// </summary>
        public static bool IsShowMain = true;
        /// <summary>
        /// true:若隐藏主界面,则程序关闭,后续再次打开为重新打开程序
        /// </summary>
        public static bool PopIsShow = false;
        /// <summary>
        /// true:继续显示备注窗口,否则,窗口清除
        /// </summary>
        public static bool NoteIsShow = false;

        /// <summary>
        /// 从机子对象
        /// </summary>
        public static bool isSendScaleData = false;

        /// <summary>
        /// Untyped holder that starts null. Readers must cast it to whatever type was stored.
        /// </summary>
        public static object ListScaleKeyRemoteDataConfig = null;


        /// <summary>
        /// 获取图标是否为大图标
        /// </summary>
        public static bool GetIsShowBigIcon()
        {
            // Always false, whatever is stored in the settings.
            return false;
        }
    }
}
