namespace Landavio.Store.Domain.Business
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Source formats an import can read. The numbers follow declaration order, so new members
    /// should go last.
    /// </summary>
    public enum EnumDataSourceFormat
    {
        Excel,
        /// <summary>
        /// CSV
        /// </summary>
        CSV,
        /// <summary>
        /// 文本文件
        /// </summary>
        FixLengthText,
        Database,
        // The names the text template screen saves.
        Separate = CSV,
        FixLength = FixLengthText
    }

    /// <summary>
    /// The result of an import run. success is 0; each other member names the step that failed.
    /// </summary>
    public enum EnumImportResult
    {
        success,
        ImportFilePathError,
        LoadImportConfigurationError,
        LogFolderError,
        LogSettingError,
        LoadTemplateConfigurationError,
        BackupError,
        FetchFileError,
        CreateOutputObjectError,
        OpenFileFailed,
        OutputDatasFailed,
        ResultOutputError
    }

    public enum EnumDataType
    {
        Item,
        ExtraText,
        /// <summary>
        /// XmlEnum makes XML serialization read and write this member as "Item,ExtraText".
        /// </summary>
        [XmlEnum("Item,ExtraText")]
        ItemExtraText,
        PublicTraceInfo,
        PrivateTraceInfo
    }

    public enum EnumAdaptorType
    {
        /// <summary>
        /// 标准数据接口
        /// </summary>
        Standard
    }

    /// <summary>
    /// Where the import file is taken from.
    /// </summary>
    public enum EnumFetchMethod
    {
        Local,
        Ftp,
        None
    }

    /// <summary>
    /// Text encoding for reading import files. The NoBom members state the encoding when the file
    /// has no byte order mark.
    /// </summary>
    public enum EnumTextFormat
    {
        Auto,
        ANSI,
        UTF8,
        UTF8NoBom,
        UTF16,
        UTF16NoBom,
        UTF16BigEndian,
        UTF16BigEndianNoBom
    }

    /// <summary>
    /// Outcome of converting one record; only OK means success.
    /// </summary>
    public enum EnumParseCode
    {
        /// <summary>
        /// 装换成功
        /// </summary>
        OK,
        /// <summary>
        /// 要装换的数据不正确
        /// </summary>
        DataError,
        /// <summary>
        /// 要装换的数据为空
        /// </summary>
        NullData,
        /// <summary>
        /// 打开数据文件失败
        /// </summary>
        OpenFileError,
        /// <summary>
        /// 转换脚本执行错误
        /// </summary>
        ConvertScriptError,
        /// <summary>
        /// 关系脚本执行错误
        /// </summary>
        RelationScriptError
    }

    public enum OperatorCharacter
    {
        /// <summary>
        /// 加
        /// </summary>
        Plus,
        /// <summary>
        /// 乘
        /// </summary>
        Multiply
    }

    /// <summary>
    /// Field types an import field value is converted to.
    /// </summary>
    public enum EnumFieldType
    {
        /// <summary>
        /// 整数
        /// </summary>
        Integer,
        /// <summary>
        /// 布尔型
        /// </summary>
        Boolean,
        /// <summary>
        /// 双精度
        /// </summary>
        Double,
        /// <summary>
        /// 字符串
        /// </summary>
        String
    }

    /// <summary>
    /// 导出查询时字段查询方式
    /// </summary>
    public enum FieldsSearchMode
    {
        /// <summary>
        /// 完全匹配
        /// </summary>
        Eq,
        /// <summary>
        /// 开头
        /// </summary>
        LikeInBegin,
        /// <summary>
        /// 模糊查找
        /// </summary>
        LikeInMid,
        // The same three modes under the names the callers use.
        Exact = Eq, Equal = Eq, EqualTo = Eq, EQUAL = Eq, EQUALS = Eq, Equel = Eq, eEqual = Eq, 等于 = Eq,
        Accurate = Eq, FullMatch = Eq, OR = Eq, Between = Eq, BETWEEN_AND = Eq, Range = Eq,
        StartWith = LikeInBegin, BeginWith = LikeInBegin, Left = LikeInBegin, LeftMatch = LikeInBegin,
        Include = LikeInMid, Contain = LikeInMid, Fuzzy = LikeInMid, MidMatch = LikeInMid, Like = LikeInMid, vSearch = LikeInMid
    }

    /// <summary>
    /// 导出查询时字段过滤方式
    /// </summary>
    public enum FieldsFilterInfo
    {
        /// <summary>
        /// 完全匹配
        /// </summary>
        ByValue = 1,
        /// <summary>
        /// 范围
        /// </summary>
        ByRange,
        /// <summary>
        /// 枚举
        /// </summary>
        ByList,
        // The same three filters under the names the callers use.
        Items = ByValue, And = ByValue, AND = ByValue, AndCondi = ByValue, AndFilter = ByValue, ByCondition = ByValue,
        CreatedSql = ByValue, Data = ByValue, EQ = ByValue, Equal = ByValue, EqualTo = ByValue, FIELD = ByValue,
        Field = ByValue, FieldFilter = ByValue, Filter = ByValue, MatchValue = ByValue, eIsNullOrNotNull = ByValue,
        Region = ByRange,
        Lists = ByList, IN = ByList, In = ByList, IN_EXPRESSION = ByList, OR = ByList
    }
}
