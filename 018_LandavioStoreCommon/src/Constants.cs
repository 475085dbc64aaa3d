/*
 * Shared literal values for the whole program: built-in account and role ids, date and time format
 * patterns, reserved folder numbers, separator strings, and file and folder names for helper tools
 * and libraries. Every member is a const, so its value is copied into each calling assembly when
 * that assembly is compiled. Changing a value here only reaches other assemblies once they are
 * rebuilt. Paths are relative and use backslashes, so they are resolved against whatever directory
 * a caller combines them with.
 */
using System;

namespace Landavio.Store.Common
{
    /// <summary>
    /// 系统配置类
    /// </summary>
    public class Constants
    {
        #region 常量
        #region 管理员编码

        /// <summary>
        /// Fixed ids for the built-in user and role accounts. Code that matches on them compares
        /// the exact upper-case text.
        /// </summary>
        public const string DefaultSuperAdminUserId = "SUPER_ADMIN_USER";
        public const string DefaultAdminUserId = "ADMIN_USER";
        public const string DefaultServiceUserId = "SERVICE_USER";
        public const string DefaultAdminRoleId = "ADMIN_ROLE";
        public const string DefaultSuperAdminRoleId = "SUPER_ADMIN_ROLE";

        /// <summary>
        /// On and Off are Int16, so comparing them with an int column or variable first widens them
        /// to int.
        /// </summary>
        public const Int16 On = 1;
        public const Int16 Off = 0;
        #endregion 管理员编码

        #region 时间格式
        /// <summary>
        /// In these .NET custom patterns HH is a 24-hour clock and fff is milliseconds, so
        /// DateTimeFormat and MilliDateTimeFormat always write three fraction digits.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd";
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";
        public const string MilliDateTimeFormat = "HH:mm:ss.fff";
        public const string SimpleDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Placeholder texts laid out in the same shapes as DateFormat and ScaleKeyTimeFormat, so
        /// they parse with those patterns.
        /// </summary>
        public const string DateDefault = "1970-01-01";
        public const string TimeDefault = "00:00:00";
        /// <summary>
        /// Its month has one digit and it has no milliseconds, so it does not match any of the
        /// exact patterns above.
        /// </summary>
        public const string EUExpiredDate = "2023-6-30 23:59:59";
        /// <summary>
        /// T is not a .NET format specifier and is copied into the output as-is, giving a date, a T
        /// and a time with no fraction or time zone.
        /// </summary>
        public const string ScaleKeyDateFormat = "yyyy-MM-ddTHH:mm:ss";
        public const string ScaleKeyTimeFormat = "HH:mm:ss";



        #endregion 时间格式



        #region 导入导出，上传下载目录常量

        /// <summary>
        /// Negative folder numbers reserved by name for temporary import, import-delete and
        /// retrieve folders. The three values differ, so comparisons must use these names.
        /// </summary>
        public const int ImportTempFolderNo = -999;
        public const int ImportTempDelFolderNo = -998;
        public const int RetriveTempFolderNo = -888;
        #endregion

        #region 系统配置常量

        #region 常量-分隔符

        /// <summary>
        /// PLU网络值列表分隔符
        /// </summary>
        public const string Comma = ",";

        /// <summary>
        /// OPID列表分隔符
        /// </summary>
        public const string Minus = "-";

        /// <summary>
        /// PLU网络值列表分隔符
        /// </summary>
        public const string Semicolon = ";";
        /// <summary>
        /// 列表关系分隔符
        /// </summary>
        public const string Equal = "=";
        /// <summary>
        /// 点分隔符
        /// </summary>
        public const string Dot = ".";
        /// <summary>
        /// 斜杠分隔符
        /// </summary>
        public const string Slash = "/";
        /// <summary>
        /// 下划线分隔符
        /// </summary>
        public const string UnderLine = "_";

        /// <summary>
        /// 冒号分隔符
        /// </summary>
        public const string Colon = ":";


        #endregion 常量-分隔符

        /// <summary>
        /// 秤协议通讯过程单次发送请求超时时间/秒
        /// </summary>
        public const int UnitTimeoutMiliseconds = 2;
        /// <summary>
        /// 秤ID默认值
        /// </summary>
        public const string DefaultID = "NA";

        /// <summary>
        /// 默认StoreID
        /// </summary>
        public const string DefaultStoreID = "localhost";

        /// <summary>
        /// bLabel文件名称
        /// </summary>
        public const string bLabelName = "bLabel.exe";
        public const string VisEditName = "VisEdit.exe";

        /// <summary>
        /// 从机配置工具文件名称
        /// </summary>
        public const string bCommonName = "Common.bat";

        /// <summary>
        /// 秤地址文件名称
        /// </summary>
        public const string ScaleAddressName = "ScaleAddress.ini";

        /// <summary>
        /// psk文件夹地址
        /// </summary>
        public const string PskImagesFolderPath = "PskImages\\";

        #region bLabel、VisEdit发布路径

        /// <summary>
        /// b_Label相对路径
        /// </summary>
        public const string bLabelPath = "..\\bLabel\\";

        /// <summary>
        /// VisEdit相对路径
        /// </summary>
        public const string VisEditPath = "..\\VisEdit\\";

        /// <summary>
        /// 标签编辑器相对路径
        /// </summary>
        public const string VisEditRL00Path = "..\\VisEdit_RL00\\";
        /// <summary>
        /// S-M标签编辑器相对路径
        /// </summary>
        public const string SmartLabelPath = "..\\SmartLabel\\";

        /// <summary>
        /// 从机配置工具相对路径
        /// </summary>
        public const string bCommonPath = "..\\Common\\";

        /// <summary>
        /// These tool folders begin with "..", so they sit one level above the directory they are
        /// resolved against.
        /// </summary>
        public const string WinSCPPath = "..\\WinSCP\\";
        public const string WinSCPNewPath = "..\\WinSCPNew\\";

        /// <summary>
        /// Unlike the folders above, these two have no trailing backslash, so a separator is needed
        /// before a file name is appended.
        /// </summary>
        public const string tvnviewerPath = "..\\tvnviewer";

        public const string puttyPath = "..\\putty";

        /// <summary>
        /// These have no leading "..", so they resolve under the directory they are combined with
        /// and end in a backslash, ready for a file name.
        /// </summary>
        public const string labelPath = "FilesConfig\\Label\\";

        public const string imagePath = "FilesConfig\\Image\\";

        public const string pluImagePath = "FilesConfig\\PluImage\\";

        public const string mediaPath = "FilesConfig\\Media\\";


        #endregion


        /// <summary>
        /// S&M标签表格常量
        /// </summary>
        public const string SmartLabelFileName = "scaleListbySM.csv";

        /// <summary>
        /// Bare library file names with no folder part. Where they are found depends on how the
        /// caller loads them.
        /// </summary>
        public const string MTScaleApiName = "MTScaleAPI.dll";

        public const string MTImportApiName = "MTImportMain.dll";

        public const string MTImportUserName = "MTImportStandard.dll";

        public const string MTImportAdaptorConfigFolder = "";

        public const string MTImportCaesarApiName="MTImportCaesar.dll";

        public const string MTImportCaesarConfigApiName = "MTImportCaesarConfig.dll";

        public const string MTImportCaesarTransactionApiName = "MTImportCaesarTransaction.dll";
        #endregion
        #endregion


    }
}
