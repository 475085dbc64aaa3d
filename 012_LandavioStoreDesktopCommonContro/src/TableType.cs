namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// 表格类型
    /// </summary>
    public enum TableType
    {
        /// <summary>
        /// 秤类型
        /// </summary>
        ScaleType = 0,
        /// <summary>
        /// 键盘类型
        /// </summary>
        PskKeyboardType,
        /// <summary>
        /// 键盘
        /// </summary>
        PskKeyboard,
        /// <summary>
        /// 配置项
        /// </summary>
        ConfigValueType,
        /// <summary>
        /// 键盘级
        /// </summary>
        PskKeyScaleType,
        /// <summary>
        /// 菜单文件夹类型
        /// </summary>
        DataFolder,
        /// <summary>
        /// 批量导入类型
        /// </summary>
        ImportType,
        /// <summary>
        /// 批量导出类型
        /// </summary>
        ExportType,
        /// <summary>
        /// 导入器
        /// </summary>
        ImportAdaptor,
        /// <summary>
        /// 发送类型
        /// </summary>
        SendType,
        /// <summary>
        /// 提取类型
        /// </summary>
        RetrieveType,
        /// <summary>
        /// Members after ScaleType take implicit values counting up from 0, so inserting or
        /// reordering members shifts every later number, including those stored or compared as
        /// integers; append new kinds at the end instead.
        /// </summary>
        Role,
        /// <summary>
        /// 固件国家
        /// </summary>
        FirmwareCountry,
        /// <summary>
        /// 固件国家GEO区域
        /// </summary>
        FirmwareCountryGeo,
        /// <summary>
        /// 固件国家语言
        /// </summary>
        FirmwareCountryLang,
        /// <summary>
        /// 秤所属区域信息
        /// </summary>
        ScaleRegionInfo,
        /// <summary>
        /// 秤的 Tare  Plu 编号范围
        /// </summary>
        ScaleLpsTps,
        /// <summary>
        /// 市场/连锁店
        /// </summary>
        ScaleOpenMarketChainStore
    }
}
