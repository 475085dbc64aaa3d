namespace Landavio.Store.Common
{
    /// <summary>
    /// Members have no explicit values, so each one's number is its position from Ticket = 0.
    /// Inserting or reordering members renumbers everything after it, which changes any value
    /// already saved or compared as a number. Add new kinds at the end only.
    /// </summary>
    public enum TypeEnum
    {
        /// <summary>
        /// 小票类型
        /// </summary>
        Ticket,

        /// <summary>
        /// 拷贝小票
        /// </summary>
        CopyTicket,

        /// <summary>
        /// 使能
        /// </summary>
        EnableOrDisable,

        /// <summary>
        /// 是或否
        /// </summary>
        YesOrNo,

        /// <summary>
        /// 预设置层
        /// </summary>
        PresetLayers,

        /// <summary>
        /// 数字键操作
        /// </summary>
        NumKeyAction,

        /// <summary>
        /// 训练
        /// </summary>
        Training,

        /// <summary>
        /// 订单后修正
        /// </summary>
        FixAfterBookingConf,

        /// <summary>
        /// 修正选项
        /// </summary>
        FixOption,

        /// <summary>
        /// 包含
        /// </summary>
        Include,

        /// <summary>
        /// 入库
        /// </summary>
        Inouthouse,

        /// <summary>
        /// 开钱箱
        /// </summary>
        OpenCashDrawer,

        /// <summary>
        /// 打印类型
        /// </summary>
        PrintType,

        /// <summary>
        /// 客户端模式
        /// </summary>
        ClientMode,

        /// <summary>
        /// 召回条目
        /// </summary>
        RecallItem,

        /// <summary>
        /// 波特率
        /// </summary>
        BaudRate,

        /// <summary>
        /// 数据位
        /// </summary>
        DataBits,

        /// <summary>
        /// 停止位
        /// </summary>
        StopBits,

        /// <summary>
        /// 奇偶性
        /// </summary>
        Parity,

        /// <summary>
        /// SARP类型
        /// </summary>
        SARPType,

        /// <summary>
        /// 服务类型
        /// </summary>
        ServiceType,

        /// <summary>
        /// 溢出动作
        /// </summary>
        OverflowAction,

        /// <summary>
        /// 供应商模式
        /// </summary>
        VendorMode,

        /// <summary>
        /// 供应商功能键序列
        /// </summary>
        VendorVkey,

        /// <summary>
        /// 小票存根
        /// </summary>
        Talon,

        /// <summary>
        /// ITF25宽度
        /// </summary>
        Itf25Width,

        /// <summary>
        /// ITF25校验位
        /// </summary>
        Itf25checkditgittype,

        /// <summary>
        /// code128校验位
        /// </summary>
        code128checkdigittype,

        /// <summary>
        /// 标签打印方向
        /// </summary>
        LabelPrintDirection,

        /// <summary>
        /// 条码ID类型
        /// </summary>
        BarcodeIDOrigin,

        /// <summary>
        /// 支付方式结账小票的支付码
        /// </summary>
        PaymentCloseticketPaykey,
    }
}
