/*
 * Keeps system setting names as public String constants, each an uppercase, underscore-led value
 * such as _SYS_LANGUAGE. Being const, the literals are compiled into any code that uses them, so a
 * changed value only reaches that code after a rebuild. Identifiers are PascalCase up to
 * IsViewedNewVersion and mostly all capitals after it.
 */
using System;

namespace Landavio.Store.Common
{
    /// <summary>
    /// Has only const members, reached through the type name; String here is the same type as
    /// string.
    /// </summary>
    public class SystemConfigKeys
    {
        public const String DeptFilter = "_DEPT_FILTER";
        public const String ScaleMonitorInterval = "_SCALE_MONITOR_INTERVAL";
        public const String AutoEnableScale = "_AUTO_ENABLE_SCALE";
        public const String AutoDisableScale = "_AUTO_DISABLE_SCALE";
        public const String AutoDisableScaleTimeout = "_AUTO_DISABLE_SCALE_TIMEOUT";
        public const String LastAutoCleanTime = "_LAST_AUTO_CLEAN_TIME";
        /// <summary>
        /// Several keys end in RESERVE_DAYS, one per kind of kept record; _TRANSACTION_RESERVE_DAYS
        /// and the later _OP_TRANSACTION_LOG_RESERVE_DAYS are two different keys.
        /// </summary>
        public const String OpLogReserveDays = "_OP_LOG_RESERVE_DAYS";
        public const String SysLogReserveDays = "_SYS_LOG_RESERVE_DAYS";
        public const String TransactionReserveDays = "_TRANSACTION_RESERVE_DAYS";
        public const String TransTaskReserveDays = "_TRANS_TASK_RESERVE_DAYS";
        public const String UseScalekeyTransactionLog = "_USE_SCALEKEY_TRANSACTION_LOG";
        public const String UseScalekeyRemoteData = "_USE_SCALEKEY_REMOTE_DATA";
        /// <summary>
        /// Twenty-seven keys from here through RemoteDataFolderStore share the _REMOTE_DATA_FOLDER_
        /// prefix followed by one data kind.
        /// </summary>
        public const String RemoteDataFolderPlu = "_REMOTE_DATA_FOLDER_PLU";
        public const String RemoteDataFolderEt = "_REMOTE_DATA_FOLDER_ET";
        public const String RemoteDataFolderDept = "_REMOTE_DATA_FOLDER_DEPT";
        public const String RemoteDataFolderCategory = "_REMOTE_DATA_FOLDER_CATEGORY";
        public const String RemoteDataFolderItemGroup = "_REMOTE_DATA_FOLDER_ITEM_GROUP";
        public const String RemoteDataFolderSpecialPrice = "_REMOTE_DATA_FOLDER_SPECIAL_PRICE";
        public const String RemoteDataFolderPromotion = "_REMOTE_DATA_FOLDER_PROMOTION";
        public const String RemoteDataFolderBarcode = "_REMOTE_DATA_FOLDER_BARCODE";
        public const String RemoteDataFolderGeneralLabelFormat = "_REMOTE_DATA_FOLDER_GENERAL_LABEL_FORMAT";
        public const String RemoteDataFolderTraceability = "_REMOTE_DATA_FOLDER_TRACEABILITY";
        public const String RemoteDataFolderPublicTraceability = "_REMOTE_DATA_FOLDER_PUBLIC_TRACEABILITY";
        public const String RemoteDataFolderTare = "_REMOTE_DATA_FOLDER_TARE";
        /// <summary>
        /// Name and value differ here: RemoteDataFolderRollingSubtitle holds
        /// _REMOTE_DATA_FOLDER_RUNNING_MESSAGE, and comparisons see only the value.
        /// </summary>
        public const String RemoteDataFolderRollingSubtitle = "_REMOTE_DATA_FOLDER_RUNNING_MESSAGE";
        public const String RemoteDataFolderAdvertisement = "_REMOTE_DATA_FOLDER_ADVERTISEMENT";
        public const String RemoteDataFolderHeadingFoot = "_REMOTE_DATA_FOLDER_HEADING_FOOT";
        public const String RemoteDataFolderKeyboardSetting = "_REMOTE_DATA_FOLDER_KEYBOARD_SETTING";
        public const String RemoteDataFolderPassword = "_REMOTE_DATA_FOLDER_PASSWORD";
        public const String RemoteDataFolderOperateSetting = "_REMOTE_DATA_FOLDER_OPERATE_SETTING";
        public const String RemoteDataFolderPriceSupervisor = "_REMOTE_DATA_FOLDER_PRICE_SUPERVISOR";
        public const String RemoteDataFolderDiscount = "_REMOTE_DATA_FOLDER_DISCOUNT";
        public const String RemoteDataFolderPresetkey = "_REMOTE_DATA_FOLDER_PRESETKEY";
        public const String RemoteDataFolderVendor = "_REMOTE_DATA_FOLDER_VENDOR";
        public const String RemoteDataFolderTaxRule = "_REMOTE_DATA_FOLDER_TAX_RULE";
        public const String RemoteDataFolderFastTender = "_REMOTE_DATA_FOLDER_FAST_TENDER";
        public const String RemoteDataFolderPayment = "_REMOTE_DATA_FOLDER_PAYMENT";
        public const String RemoteDataFolderCustomer = "_REMOTE_DATA_FOLDER_CUSTOMER";
        public const String RemoteDataFolderStore = "_REMOTE_DATA_FOLDER_STORE";
        /// <summary>
        /// These two names do not mirror their values: SysUseRemoteData holds
        /// _SHOW_SCALE_REMOTE_DATA and SysScalekeyRemoteData holds _SHOW_TRANSACTION_LOG, so trace
        /// a setting by its string.
        /// </summary>
        public const String SysUseRemoteData = "_SHOW_SCALE_REMOTE_DATA";
        public const String SysScalekeyRemoteData = "_SHOW_TRANSACTION_LOG";
        public const String SysLanguage = "_SYS_LANGUAGE";
        public const String Locale = "_LOCALE";
        public const String SysSkin = "_SYS_SKIN";
        public const String ScaleOnlineLogReserveDays = "_SCALE_ONLINE_LOG_RESERVE_DAYS";
        public const String TransactionLogLocation = "_TRANSACTION_LOG_LOCATION";
        public const String RemoteLocation = "_REMOTE_DATA_LOCATION";
        public const String Version = "_VERSION";

        public const String IsViewedNewVersion = "_IS_VIEWED_NEW_VERSION";
        /// <summary>
        /// From here most identifiers are written in capitals without separators, while values keep
        /// underscores, as in _AUTO_DATABASE_BACKUP.
        /// </summary>
        public const String AUTODATABASEBACKUP = "_AUTO_DATABASE_BACKUP";
        public const String DATABASEBACKUPRESERVE_DAYS = "_DATABASE_BACKUP_RESERVE_DAYS";
        /// <summary>
        /// This and DATABASEBACKUPRESERVE_DAYS share the _DATABASE_BACKUP_RESERVE_ stem and differ
        /// only in the last word.
        /// </summary>
        public const String DATABASEBACKUPRESERVETIME = "_DATABASE_BACKUP_RESERVE_TIME";
        public const String ISWEEKBEGINONMONDAY = "_IS_WEEK_BEGIN_ON_MONDAY";
        public const String ISALLSCALESSELECTED = "_IS_ALL_SCALES_SELECTED"; //是否选择全部电子秤
        public const String SHOWTASKPOPUP = "_SHOW_TASK_POPUP";
        public const String SHOWTASKNOTE = "_SHOW_TASK_NOTE";
        public const String SCALETRANSCLASSIFICATION = "_SCALE_TRANS_CLASSIFICATION";
        public const String SCALELISTDISPLAY = "_SCALE_LIST_DISPLAY";
        /// <summary>
        /// This flag key equals the next key's value plus _ENABLE, pairing
        /// _OP_TRANSACTION_LOG_RESERVE_DAYS_ENABLE with _OP_TRANSACTION_LOG_RESERVE_DAYS.
        /// </summary>
        public const String TRANSACTIONLOGRESERVEDAYSENABLE = "_OP_TRANSACTION_LOG_RESERVE_DAYS_ENABLE";
        public const String OPTRANSACTIONLOGRESERVEDAYS = "_OP_TRANSACTION_LOG_RESERVE_DAYS";
        public const String ISMTSIMPLIFIED = "_IS_MT_SIMPLIFIED";
        /// <summary>
        /// Shares its leading _LOCALE with the earlier Locale key, so a prefix match on _LOCALE
        /// would take in both.
        /// </summary>
        public const String LOCALEIP = "_LOCALE_IP";
    }
}
