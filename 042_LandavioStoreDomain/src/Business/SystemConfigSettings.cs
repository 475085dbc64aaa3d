/*
 * Holds the process-wide system settings as one lazily created object. The constructor gives every
 * property a built-in default. Update then overwrites the properties whose key appears in a list
 * of SystemConfig rows. It parses each value by the property's type and keeps the earlier value
 * when parsing fails. Settings with no key in Update, such as the import and export settings,
 * price digits, transmission limits, ports and running flags, keep their constructor values, since
 * Update never assigns them. Only the import and export config file paths have public setters.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Domain.Business
{
    public class SystemConfigSettings
    {
        #region Construct

        /// <summary>
        /// volatile lets the unlocked null check in Instance see the object that another thread
        /// built under m_staticSyncRoot.
        /// </summary>
        protected static volatile SystemConfigSettings m_instance = null;
        protected static readonly object m_staticSyncRoot = new object();

        /// <summary>
        /// Protected, so new objects come only from Instance or a subclass. Each value set here is
        /// what readers see until Update replaces it. For settings that Update never handles, it is
        /// the final value.
        /// </summary>
        protected SystemConfigSettings()
        {
            // On by default. Update sets it from _DEPT_FILTER and gives true only for the integer
            // 1.
            IsDeptFilter = true;
            // Two decimal places. No key in Update changes this and the setter is private, so it
            // stays 2 for the life of the object.
            PriceDigits = 2;
            // Both flags start false and turn on only when their keys parse to exactly 1.
            SysUseRemoteData = false;
            SysScalekeyRemoteData = false;
            // Language and skin are plain strings. Update copies the stored text as it is, so an
            // empty or unknown name replaces these defaults without any check.
            SysLanguage = "English";
            SysSkin = "Classics";
            // Stays 30 days until _SCALE_ONLINE_LOG_RESERVE_DAYS holds another whole number.
            ScaleOnlineLogReserveDays = 30;
            // The default location string. _TRANSACTION_LOG_LOCATION replaces it with the raw
            // stored text.
            TransactionLogLocation = "CustomerSql";
            // ScalekeyLogLevel has no key in Update, so it keeps the string set here.
            ScalekeyLogLevel = "ERROR";

            #region 传输服务相关

            // 是否自动执行数据传输

            IsAutoTransmission = true;
            // 传输任务最大执行个数

            MaxRunningTransmissionNum = 6;
            // MT服务器监控间隔

            ScaleMonitorInterval = 30;
            // 是否自动禁用离线电子秤

            IsAutoDisableScale = false;
            // 禁用电子秤离线超时时间(分)

            AutoDisableScaleTimeout = 60;
            // 是否自动启用电子秤

            IsAutoEnableScale = false;
            // 最后自动清理数据库日志时间

            LastAutoCleanTime = null;
            // 操作日志默认保留天数

            OpLogReserveDays = 30;
            // 系统日志默认保留天数

            SysLogReserveDays = 30;
            // 交易日志(交易数据库、交易日志文件)保留天数

            TransactionReserveDays = 365;
            // 传输任务保留天数

            TransTaskReserveDays = 14;
            #endregion

            #region 导入相关
            // Batch size and the cap on run detail entries are fixed at 500 each. Update has no
            // key for any import or export setting, so only a caller setting a config path can
            // change this group.
            ImportBatchSize = 500;
            ImportMaxRunDetailsCount = 500;

            // Import paths are relative and written as verbatim strings, so each backslash is a
            // path separator and not an escape. The config, parsed data, log and result paths all
            // sit under the Import base folder.
            ImportBaseFolderPath = "Import";
            // ImportConfigFilePath is the only import setting with a public setter, so callers can
            // point it at another file after construction.
            ImportConfigFilePath = @"Import\ImportConfig.xml";
            ImportParsedDataFolderPath = @"Import\DestData";
            ImportLogFolderPath = @"Import\Log";
            ImportParsedResultFilePath = @"Import\ParseResult.xml";
            #endregion

            #region 导出相关

            // Export settings mirror the import ones: 500 per batch and 500 run detail entries.
            ExportBatchSize = 500;
            ExportMaxRunDetailsCount = 500;

            // Export paths use the same layout under an Export base folder, and
            // ExportConfigFilePath also has a public setter.
            ExportBaseFolderPath = "Export";
            ExportConfigFilePath = @"Export\ExportConfig.xml";
            ExportParsedDataFolderPath = @"Export\DestData";
            ExportLogFolderPath = @"Export\Log";
            ExportParsedResultFilePath = @"Export\ParseResult.xml";
            #endregion

            #region 与秤通讯

            // 使用电子秤交易日志服务

            UseScaleKeyTransactionLog = false;
            // 电子秤交易日志服务运行中

            IsScaleKeyTransactionLogRunning = false;
            // ScaleKey服务器交易日志监听tcp端口

            ScaleKeyTransactionLogTcpPort = 0;
            // ScaleKey服务器交易日志监听udp端口

            ScaleKeyTransactionLogUdpPort = 0;
            // 使用电子秤远程通讯服务

            UseScaleKeyRemoteData = false;
            // 电子秤远程通讯服务运行中

            IsScaleKeyRemoteDataRunning = false;
            // ScaleKey服务器远程通讯监听tcp端口

            ScaleKeyRemoteDataTcpPort = 0;
            // ScaleKey服务器远程通讯监听udp端口

            ScaleKeyRemoteDataUdpPort = 0;

            // Each remote data folder number starts at -1 and changes only when its
            // _REMOTE_DATA_FOLDER_ key holds a parseable integer. Update accepts any integer,
            // including -1 and other negatives, with no range check.
            RemoteDataFolderPlu = -1;
            RemoteDataFolderEt = -1;
            RemoteDataFolderDept = -1;
            RemoteDataFolderCategory = -1;
            RemoteDataFolderItemGroup = -1;
            RemoteDataFolderSpecialPrice = -1;
            RemoteDataFolderPromotion = -1;
            RemoteDataFolderBarcode = -1;
            RemoteDataFolderGenerallabelformat = -1;
            RemoteDataFolderTraceability = -1;
            RemoteDataFolderPublictraceability = -1;
            RemoteDataFolderTare = -1;
            RemoteDataFolderRollingSubtitle = -1;
            RemoteDataFolderAdvertisement = -1;
            RemoteDataFolderHeadingFoot = -1;
            RemoteDataFolderKeyboardSetting = -1;
            RemoteDataFolderPassword = -1;
            RemoteDataFolderOperateSetting = -1;
            RemoteDataFolderPriceSupervisor = -1;
            RemoteDataFolderDiscount = -1;
            RemoteDataFolderPresetkey = -1;
            RemoteDataFolderVendor = -1;
            RemoteDataFolderTaxRule = -1;
            RemoteDataFolderFastTender = -1;
            RemoteDataFolderPayment = -1;
            RemoteDataFolderCustomer = -1;
            RemoteDataFolderStore = -1;

            #endregion
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Applies stored rows to this object in list order. For each row, the Id picks one
        /// property. The ConfigValue is parsed for int, bool and date properties and copied as it
        /// is for string ones. A row whose value fails to parse leaves the property as it was, so a
        /// bad row never resets a setting to its default. When two rows share an Id, the later row
        /// that parses wins.
        /// </summary>
        public void Update(IList<SystemConfig> settings)
        {
            // Null or empty input changes nothing, and all current values stay.
            if (settings == null || settings.Count == 0)
            {
                return;
            }

            // These out variables are shared by every case. Each TryParse call overwrites them,
            // and after a failed parse value is not assigned to any property.
            int value;
            DateTime dateTimeValue;

            foreach (SystemConfig setting in settings)
            {
                // Rows with a null or empty Id are skipped rather than matched.
                if (string.IsNullOrEmpty(setting.Id))
                {
                    continue;
                }

                // Matching is exact and case-sensitive, so a key written as _sys_language falls to
                // the default branch and is ignored.
                switch (setting.Id)
                {
                    #region 传输服务相关
                    // Inside each case block, a break after a failed TryParse leaves the switch
                    // before the assignment, and the loop moves on to the next row. int.TryParse
                    // accepts surrounding whitespace and a sign, so " 45 " sets 45 and "-5" sets
                    // -5.
                    case "_AUTO_DISABLE_SCALE_TIMEOUT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        AutoDisableScaleTimeout = value;
                    } break;
                    // Boolean flags are stored as integers. "1" gives true, while "0" or "2" gives
                    // false. "true" fails int.TryParse, so the flag keeps its current value.
                    case "_AUTO_DISABLE_SCALE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        IsAutoDisableScale = value == 1;
                    } break;
                    // Uses the same rule as the other flags: only exactly 1 turns it on.
                    case "_AUTO_ENABLE_SCALE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        IsAutoEnableScale = value == 1;
                    } break;
                    // Has three outcomes. A null or empty value clears LastAutoCleanTime back to
                    // null, a parseable date sets it, and any other text leaves the previous time
                    // in place.
                    case "_LAST_AUTO_CLEAN_TIME":
                    {
                        if (string.IsNullOrEmpty(setting.ConfigValue))
                        {
                            LastAutoCleanTime = null;
                            break;
                        }

                        // DateTime.TryParse reads the text with the current culture, so the same
                        // stored string can parse differently, or fail, under other regional
                        // settings.
                        if (!DateTime.TryParse(setting.ConfigValue, out dateTimeValue))
                        {
                            break;
                        }

                        LastAutoCleanTime = dateTimeValue;
                    } break;
                    // Reserve day counts take any integer with no lower bound, so "0" sets 0 and
                    // "-1" sets -1.
                    case "_OP_LOG_RESERVE_DAYS":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        OpLogReserveDays = value;
                    } break;
                    // The interval is stored as given, with no unit conversion or minimum here, so
                    // "0" is kept as 0.
                    case "_SCALE_MONITOR_INTERVAL":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        ScaleMonitorInterval = value;
                    } break;
                    // Replaces the default of 30 only when the value parses.
                    case "_SYS_LOG_RESERVE_DAYS":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        SysLogReserveDays = value;
                    } break;
                    // Replaces the default of 365 only when the value parses, with the same
                    // whole-number rule.
                    case "_TRANSACTION_RESERVE_DAYS":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        TransactionReserveDays = value;
                    } break;
                    // Replaces the default of 14 only when the value parses.
                    case "_TRANS_TASK_RESERVE_DAYS":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        TransTaskReserveDays = value;
                    } break;
                    #endregion

                    // Lets the default-on filter be switched off: "0" sets IsDeptFilter to false,
                    // and a non-number leaves it on.
                    case "_DEPT_FILTER":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        IsDeptFilter = value == 1;
                    } break;
                    // Key _SHOW_SCALE_REMOTE_DATA is the one that sets SysUseRemoteData.
                    case "_SHOW_SCALE_REMOTE_DATA":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        SysUseRemoteData = value == 1;
                    } break;
                    // Key _SHOW_TRANSACTION_LOG is the one that sets SysScalekeyRemoteData.
                    case "_SHOW_TRANSACTION_LOG":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        SysScalekeyRemoteData = value == 1;
                    } break;
                    // String settings are copied without parsing, so even a null ConfigValue is
                    // stored as the language.
                    case "_SYS_LANGUAGE":
                    {
                        SysLanguage = setting.ConfigValue;
                    } break;
                    case "_SYS_SKIN":
                    {
                        SysSkin = setting.ConfigValue;
                    } break;
                    case "_SCALE_ONLINE_LOG_RESERVE_DAYS":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        ScaleOnlineLogReserveDays = value;
                    } break;
                    // Any string is kept here, with no check that it is one of the locations
                    // listed in the property's comment.
                    case "_TRANSACTION_LOG_LOCATION":
                    {
                        TransactionLogLocation = setting.ConfigValue;
                    } break;
                    #region 与秤通讯
                    // Only the two Use flags have keys in this group. The running flags and the
                    // four ports are never set by Update and stay false and 0.
                    case "_USE_SCALEKEY_TRANSACTION_LOG":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        UseScaleKeyTransactionLog = value == 1;
                    } break;
                    // Uses the same rule: exactly 1 gives true and other integers give false.
                    case "_USE_SCALEKEY_REMOTE_DATA":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        UseScaleKeyRemoteData = value == 1;
                    } break;
                    // Each _REMOTE_DATA_FOLDER_ key maps to one RemoteDataFolder property. For
                    // example, "3" under _REMOTE_DATA_FOLDER_PLU sets RemoteDataFolderPlu to 3,
                    // while "abc" leaves it at its previous value, which is -1 if it was never
                    // set.
                    case "_REMOTE_DATA_FOLDER_PLU":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPlu = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_ET":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderEt = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_DEPT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderDept = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_CATEGORY":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderCategory = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_ITEM_GROUP":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderItemGroup = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_SPECIAL_PRICE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderSpecialPrice = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_PROMOTION":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPromotion = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_BARCODE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderBarcode = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_GENERAL_LABEL_FORMAT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderGenerallabelformat = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_TRACEABILITY":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderTraceability = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_PUBLIC_TRACEABILITY":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPublictraceability = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_TARE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderTare = value;
                    } break;
                    // _REMOTE_DATA_FOLDER_RUNNING_MESSAGE feeds RemoteDataFolderRollingSubtitle.
                    case "_REMOTE_DATA_FOLDER_RUNNING_MESSAGE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderRollingSubtitle = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_ADVERTISEMENT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderAdvertisement = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_HEADING_FOOT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderHeadingFoot = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_KEYBOARD_SETTING":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderKeyboardSetting = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_PASSWORD":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPassword = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_OPERATE_SETTING":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderOperateSetting = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_PRICE_SUPERVISOR":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPriceSupervisor = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_DISCOUNT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderDiscount = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_PRESETKEY":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPresetkey = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_VENDOR":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderVendor = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_TAX_RULE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderTaxRule = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_FAST_TENDER":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderFastTender = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_PAYMENT":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderPayment = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_CUSTOMER":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderCustomer = value;
                    } break;
                    case "_REMOTE_DATA_FOLDER_STORE":
                    {
                        if (!int.TryParse(setting.ConfigValue, out value))
                        {
                            break;
                        }

                        RemoteDataFolderStore = value;
                    } break;
                    #endregion
                    // Unknown keys fall here and are ignored without error.
                    default: break;
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Uses double-checked lazy creation. The unlocked check skips the lock once the object
        /// exists, and the second check under m_staticSyncRoot keeps two first callers from each
        /// building one.
        /// </summary>
        public static SystemConfigSettings Instance
        {
            get
            {
                if (m_instance == null)
                {
                    lock (m_staticSyncRoot)
                    {
                        if (m_instance == null)
                        {
                            // A new object holds only constructor defaults until Update is called
                            // with stored rows.
                            m_instance = new SystemConfigSettings();
                        }
                    }
                }

                return m_instance;
            }
        }

        /// <summary>
        /// Only _DEPT_FILTER changes this after construction.
        /// </summary>
        public bool IsDeptFilter { get; private set; }

        /// <summary>
        /// 价格单位小数位数
        /// </summary>
        public int PriceDigits { get; private set; }

        /// <summary>
        /// 开启系统多机同步
        /// </summary>
        public bool SysUseRemoteData { get; private set; }

        /// <summary>
        /// 显示电子秤远程数据通讯菜单
        /// </summary>
        public bool SysScalekeyRemoteData { get; private set; }

        /// <summary>
        /// 界面语言
        /// </summary>
        public string SysLanguage { get; private set; }

        /// <summary>
        /// 界面皮肤
        /// </summary>
        public string SysSkin { get; private set; }

        /// <summary>
        /// 电子秤联机日志记录保留天数
        /// </summary>
        public int ScaleOnlineLogReserveDays { get; private set; }

        /// <summary>
        /// 交易日志日志保存位置：服务器，客户端，客户端Sql, 自定义
        /// </summary>
        public string TransactionLogLocation { get; private set; }

        /// <summary>
        /// 电子秤KEY日志级别
        /// </summary>
        public string ScalekeyLogLevel { get; private set; }

        #region 传输服务相关

        /// <summary>
        /// 是否自动执行数据传输
        /// </summary>
        public bool IsAutoTransmission { get; private set; }

        /// <summary>
        /// 传输任务最大执行个数
        /// </summary>
        public int MaxRunningTransmissionNum { get; private set; }

        /// <summary>
        /// MT服务器监控间隔
        /// </summary>
        public int ScaleMonitorInterval { get; private set; }

        /// <summary>
        /// 是否自动禁用离线电子秤
        /// </summary>
        public bool IsAutoDisableScale { get; private set; }

        /// <summary>
        /// 禁用电子秤离线超时时间(分)
        /// </summary>
        public int AutoDisableScaleTimeout { get; private set; }

        /// <summary>
        /// 是否自动启用电子秤
        /// </summary>
        public bool IsAutoEnableScale { get; private set; }

        /// <summary>
        /// 最后自动清理数据库日志时间
        /// </summary>
        public DateTime? LastAutoCleanTime { get; private set; }

        /// <summary>
        /// 操作日志默认保留天数
        /// </summary>
        public int OpLogReserveDays { get; private set; }

        /// <summary>
        /// 系统日志默认保留天数
        /// </summary>
        public int SysLogReserveDays { get; private set; }

        /// <summary>
        /// 交易日志(交易数据库、交易日志文件)保留天数
        /// </summary>
        public int TransactionReserveDays { get; private set; }

        /// <summary>
        /// 传输任务保留天数
        /// </summary>
        public int TransTaskReserveDays { get; private set; }

        #endregion
        #region 导入相关
        // 批次(导入一次)处理输出条目数

        public int ImportBatchSize { get; private set; }
        // 最大导入日志输出条目数

        public int ImportMaxRunDetailsCount { get; private set; }
        // 导入基础路径

        public string ImportBaseFolderPath { get; private set; }
        // 导入组态文件路径

        public string ImportConfigFilePath { get; set; }
        // 导入数据文件解析结果目标文件保存路径

        public string ImportParsedDataFolderPath { get; private set; }
        // 导入日志文件路径

        public string ImportLogFolderPath { get; private set; }
        // 导入解析结果文件路径

        public string ImportParsedResultFilePath { get; private set; }

        #endregion

        #region 导出相关
        // 批次(导出一次)处理输出条目数

        public int ExportBatchSize { get; private set; }
        // 最大导出日志输出条目数

        public int ExportMaxRunDetailsCount { get; private set; }

        // 导出基础路径

        public string ExportBaseFolderPath { get; private set; }

        // 导出组态文件路径

        public string ExportConfigFilePath { get; set; }
        // 导出数据文件解析结果目标文件保存路径

        public string ExportParsedDataFolderPath { get; private set; }
        // 导出日志文件路径

        public string ExportLogFolderPath { get; private set; }
        // 导出解析结果文件路径

        public string ExportParsedResultFilePath { get; private set; }
        #endregion

        #region 与秤通讯
        /// <summary>
        /// 使用电子秤交易日志服务
        /// </summary>
        public bool UseScaleKeyTransactionLog { get; private set; }

        /// <summary>
        /// 电子秤交易日志服务运行中
        /// </summary>
        public bool IsScaleKeyTransactionLogRunning { get; private set; }

        /// <summary>
        /// ScaleKey服务器交易日志监听tcp端口
        /// </summary>
        public int ScaleKeyTransactionLogTcpPort { get; private set; }

        /// <summary>
        /// ScaleKey服务器交易日志监听udp端口
        /// </summary>
        public int ScaleKeyTransactionLogUdpPort { get; private set; }

        /// <summary>
        /// 使用电子秤远程通讯服务
        /// </summary>
        public bool UseScaleKeyRemoteData { get; private set; }

        /// <summary>
        /// 电子秤远程通讯服务运行中
        /// </summary>
        public bool IsScaleKeyRemoteDataRunning { get; private set; }

        /// <summary>
        /// ScaleKey服务器远程通讯监听tcp端口
        /// </summary>
        public int ScaleKeyRemoteDataTcpPort { get; private set; }

        /// <summary>
        /// ScaleKey服务器远程通讯监听udp端口
        /// </summary>
        public int ScaleKeyRemoteDataUdpPort { get; private set; }

        /// <summary>
        /// PLU数据文件夹
        /// </summary>
        public int RemoteDataFolderPlu { get; private set; }

        /// <summary>
        /// ET数据文件夹
        /// </summary>
        public int RemoteDataFolderEt { get; private set; }

        /// <summary>
        /// 部门数据文件夹
        /// </summary>
        public int RemoteDataFolderDept { get; private set; }

        /// <summary>
        /// 类别数据文件夹
        /// </summary>
        public int RemoteDataFolderCategory { get; private set; }

        /// <summary>
        /// 商品群组数据文件夹
        /// </summary>
        public int RemoteDataFolderItemGroup { get; private set; }

        /// <summary>
        /// 特价数据文件夹
        /// </summary>
        public int RemoteDataFolderSpecialPrice { get; private set; }

        /// <summary>
        /// 促销数据文件夹
        /// </summary>
        public int RemoteDataFolderPromotion { get; private set; }

        /// <summary>
        /// 条形码数据文件夹
        /// </summary>
        public int RemoteDataFolderBarcode { get; private set; }

        /// <summary>
        /// 通用标签数据文件夹
        /// </summary>
        public int RemoteDataFolderGenerallabelformat { get; private set; }

        /// <summary>
        /// 溯源数据文件夹
        /// </summary>
        public int RemoteDataFolderTraceability { get; private set; }

        /// <summary>
        /// 公共溯源数据文件夹
        /// </summary>
        public int RemoteDataFolderPublictraceability { get; private set; }

        /// <summary>
        /// 包装数据文件夹
        /// </summary>
        public int RemoteDataFolderTare { get; private set; }

        /// <summary>
        /// 滚动字幕数据文件夹
        /// </summary>
        public int RemoteDataFolderRollingSubtitle { get; private set; }

        /// <summary>
        /// 广告文字数据文件夹
        /// </summary>
        public int RemoteDataFolderAdvertisement { get; private set; }

        /// <summary>
        /// 页眉页脚数据文件夹
        /// </summary>
        public int RemoteDataFolderHeadingFoot { get; private set; }

        /// <summary>
        /// 键盘设定数据文件夹
        /// </summary>
        public int RemoteDataFolderKeyboardSetting { get; private set; }

        /// <summary>
        /// 密码设定数据文件夹
        /// </summary>
        public int RemoteDataFolderPassword { get; private set; }

        /// <summary>
        /// 操作设定数据文件夹
        /// </summary>
        public int RemoteDataFolderOperateSetting { get; private set; }

        /// <summary>
        /// 价格主管数据文件夹
        /// </summary>
        public int RemoteDataFolderPriceSupervisor { get; private set; }

        /// <summary>
        /// 折扣表数据文件夹
        /// </summary>
        public int RemoteDataFolderDiscount { get; private set; }

        /// <summary>
        /// 预设功能数据文件夹
        /// </summary>
        public int RemoteDataFolderPresetkey { get; private set; }

        /// <summary>
        /// 供应商数据文件夹
        /// </summary>
        public int RemoteDataFolderVendor { get; private set; }

        /// <summary>
        /// 税规则数据文件夹
        /// </summary>
        public int RemoteDataFolderTaxRule { get; private set; }

        /// <summary>
        /// 快速总计数据文件夹
        /// </summary>
        public int RemoteDataFolderFastTender { get; private set; }

        /// <summary>
        /// 付款方式数据文件夹
        /// </summary>
        public int RemoteDataFolderPayment { get; private set; }

        /// <summary>
        /// 客户数据文件夹
        /// </summary>
        public int RemoteDataFolderCustomer { get; private set; }

        /// <summary>
        /// 商店数据文件夹
        /// </summary>
        public int RemoteDataFolderStore { get; private set; }
        #endregion

        #endregion
    }
}
