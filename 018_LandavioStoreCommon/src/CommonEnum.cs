/*
 * Declares the shared enumerations of the store software. They cover data-type codes for scale and
 * back-office records; report, payment, sales and promotion kinds; preset-key pages and button
 * states; import results; scheduling; logging; language; and file encodings. Nothing here runs:
 * each enum only binds names to integer values. Many members carry a System.ComponentModel
 * Description attribute, whose string is read through reflection and not through the enum value.
 * Most of those strings follow a ui_ naming pattern, while a few hold literal text such as digits,
 * operator symbols or native language names. Where members set explicit numbers, those numbers
 * decide each value, not the declaration order, so gaps and out-of-order entries stay exactly as
 * written.
 */
using System.ComponentModel;

namespace Landavio.Store.Common
{
    /// <summary>
    /// 秤的业务数据结构类型
    /// </summary>
    public enum DataTypeEnum
    {
        /// <summary>
        /// 商品档
        /// </summary>
        PLU = 0,
        /// <summary>
        /// ET条码档
        /// </summary>
        ET = 1,
        /// <summary>
        /// 部门档
        /// </summary>
        DEPT = 2,
        /// <summary>
        /// 设备档
        /// </summary>
        SCALE = 3,
        /// <summary>
        /// 数据目录
        /// </summary>
        DATA_FOLDER = 4,
        /// <summary>
        /// 皮重表
        /// </summary>
        TARE = 5,
        /// <summary>
        /// 快捷键
        /// </summary>
        PRESETKEY = 6,
        /// <summary>
        /// 快捷键
        /// </summary>
        PRESETKEY_UI_SETTINGS = 7,
        /// <summary>
        /// 商品类别档
        /// </summary>
        ITEM_GROUP = 8,
        /// <summary>
        /// 商品小类
        /// </summary>
        CATEGORY = 9,
        /// <summary>
        /// 供应商档
        /// </summary>
        VENDOR = 10,
        /// <summary>
        /// 折扣档
        /// </summary>
        DISCOUNT = 11,
        /// <summary>
        /// 会员档
        /// </summary>
        CUSTOMER = 12,
        /// <summary>
        /// 税率规则档
        /// </summary>
        TAX_RULE = 13,
        /// <summary>
        /// 现金金额设置档
        /// </summary>
        FAST_TENDER = 14,
        /// <summary>
        /// 交易追溯管理
        /// </summary>
        PUBLIC_TRACEABILITY = 15,
        /// <summary>
        /// 商品追溯
        /// </summary>
        TRACEABILITY = 16,
        /// <summary>
        /// 计重码转换为国家编码
        /// </summary>
        NATIONAL_CODE_PLU = 17,
        /// <summary>
        /// 追溯链
        /// </summary>
        TRACE_LOT_CHAIN = 18,
        /// <summary>
        /// 条码定义档
        /// </summary>
        BARCODE = 19,
        /// <summary>
        /// 条码识别档
        /// </summary>
        BARCODE_MATCH = 20,
        /// <summary>
        /// 设置设备时间
        /// </summary>
        DEVICE_TIME = 21,
        /// <summary>
        /// 文件信息
        /// </summary>
        FILE = 22,
        /// <summary>
        /// 付款方式
        /// </summary>
        PAYMENT = 23,
        /// <summary>
        /// 减价
        /// </summary>
        MARK_DOWN = 24,
        /// <summary>
        /// 文件传输
        /// </summary>
        TRANSFERFILES = 25,
        /// <summary>
        /// 设备参数
        /// </summary>
        DEVICE_CONFIG = 26,
        /// <summary>
        /// 小票抬头脚注
        /// </summary>
        HEADING_FOOT = 27,
        /// <summary>
        /// 打印格式档
        /// </summary>
        LABEL_FILE = 28,
        /// <summary>
        /// 登入设置
        /// </summary>
        PASSWORD = 29,
        /// <summary>
        /// 促销
        /// </summary>
        PROMOTION = 30,
        /// <summary>
        /// 角色管理
        /// </summary>
        ROLE = 31,
        /// <summary>
        /// 特价
        /// </summary>
        SPECIAL_PRICE = 32,
        /// <summary>
        /// 用户管理
        /// </summary>
        USER = 33,
        /// <summary>
        /// 门店管理
        /// </summary>
        STORE = 34,
        /// <summary>
        /// 固件管理
        /// </summary>
        FIRMWARE = 35,
        /// <summary>
        /// 通用标签
        /// </summary>
        GENERAL_LABEL_FORMAT = 36,
        /// <summary>
        /// 广告设置
        /// </summary>
        ADVERTISEMENT = 37,
        /// <summary>
        /// 门店信息设置
        /// </summary>
        STORE_INFO = 38,
        /// <summary>
        /// 门店促销信息设置
        /// </summary>
        STORE_MARK = 39,
        /// <summary>
        /// 滚动文本设置
        /// </summary>
        RUNNING_MESSAGE = 40,
        /// <summary>
        /// 图片设置
        /// </summary>
        IMAGE = 41,
        /// <summary>
        /// 文件设置
        /// </summary>
        IMAGE_FILE = 42,
        /// <summary>
        /// 二维码设置
        /// </summary>
        QR_FORMAT = 43,
        /// <summary>
        /// 交易日志
        /// </summary>
        TRANSACTION_LOG = 44,
        /// <summary>
        /// 报表管理
        /// </summary>
        REPORT = 45,
        /// <summary>
        /// 异常报表
        /// </summary>
        ABNORMAL_REPORT = 46,
        /// <summary>
        /// 现金报表
        /// </summary>
        CASH_REPORT = 47,
        /// <summary>
        /// 称量不符报表
        /// </summary>
        MISMATCH_REPORT = 48,
        /// <summary>
        /// PLU报表
        /// </summary>
        PLU_REPORT = 49,
        /// <summary>
        /// 销售报表
        /// </summary>
        SALES_REPORT = 50,
        /// <summary>
        /// VAT报表
        /// </summary>
        VAT_REPORT = 51,
        /// <summary>
        /// VENDOR报表
        /// </summary>
        VENDOR_REPORT = 52,
        /// <summary>
        /// 计划任务
        /// </summary>
        SCHEDULE_TASK = 53,
        /// <summary>
        /// 任务执行记录
        /// </summary>
        GROUP_TASK_LOG = 54,
        /// <summary>
        /// 批次号设置
        /// </summary>
        SYNC_SCALE_NO = 55,
        /// <summary>
        /// 过敏原
        /// </summary>
        ALLERGY = 56,
        /// <summary>
        /// 登入日志
        /// </summary>
        LOGINLOG = 57,
        /// <summary>
        /// 价格修改日志表
        /// </summary>
        PRICECHANGELOG = 58,
        /// <summary>
        /// 失败传输记录
        /// </summary>
        TRANSFERLOG = 59,
        /// <summary>
        /// 导入导出记录
        /// </summary>
        IMPORTLOG = 60,
        /// <summary>
        /// 交易日志导出配置
        /// </summary>
        TRANSACTION_LOG_CONFIG = 61,
        /// <summary>
        /// 远程获取数据
        /// </summary>
        REMOTE_DATA_CONFIG = 62,
        /// <summary>
        /// 报表管理
        /// </summary>
        BRAM = 63,
        /// <summary>
        /// 历史数据
        /// </summary>
        SCALE_DATA = 64,
        /// <summary>
        /// 图片型数据
        /// </summary>
        IMAGE_VERSION = 65,
        /// <summary>
        /// 付款方式
        /// </summary>
        TENDER = 66,
        /// <summary>
        /// 权限管理
        /// </summary>
        ACCESS_RIGHTS = 67,
        /// <summary>
        /// 批次号设置
        /// </summary>
        SYNC_TICKET_NO = 68,
        /// <summary>
        /// 标记管理
        /// </summary>
        MARK_UP = 69,
        /// <summary>
        /// Phyzo中的Market
        /// </summary>
        MARKET = 70,
        /// <summary>
        /// 营养信息
        /// </summary>
        NUTRITION_INFORMATION = 71,
        /// <summary>
        /// 通用标签
        /// </summary>
        METRO_GENERAL_LABEL_FORMAT = 72,
        /// <summary>
        /// 机台号设置
        /// </summary>
        SYNC_BOOTH_NO = 73,
        /// <summary>
        /// PlayList文件
        /// </summary>
        PLAY_LIST = 74,
        /// <summary>
        /// 目录管理
        /// </summary>
        DIRECTORY = 75,
        /// <summary>
        /// Mota固件升级
        /// </summary>
        AI_UPGRADE = 76,
        /// <summary>
        /// Mota学习模式
        /// </summary>
        LEARNING_MODE = 77,
        /// <summary>
        /// 之前PlayList文件
        /// </summary>
        PLU_IMAGE_FILE = 78,
        // Data types of the scale key's remote data settings (ScaleKeyRemoteDataConfig.Id is the member name).
        BasicItem = 83,
        /// <summary>
        /// Values 79 to 82 have no member. Casting 80 to DataTypeEnum gives an unnamed value, and
        /// Enum.IsDefined reports false for it. From here on, several concepts of the upper-case
        /// block return under other spellings and numbers, so pick a member by its exact name and
        /// value.
        /// </summary>
        ExtraText = 84,
        /// <summary>
        /// Tara is 85, while TARE is 5 and TareTable is 149. These are three separate values, and
        /// code matching one of them does not match the others.
        /// </summary>
        Tara = 85,
        /// <summary>
        /// Barcode (86) and BARCODE (19) differ only in letter case. A case-sensitive Enum.Parse
        /// keeps them apart, but a parse that ignores case finds two names for one spelling.
        /// </summary>
        Barcode = 86,
        /// <summary>
        /// User (87) and USER (33) form another case-only pair. Round-tripping through ToString and
        /// a case-sensitive Enum.Parse returns the same number.
        /// </summary>
        User = 87,
        /// <summary>
        /// Department (88) is a separate value from DEPT (2), so a comparison against one never
        /// matches the other.
        /// </summary>
        Department = 88,
        /// <summary>
        /// ItemGroup is 89, while ITEM_GROUP is 8.
        /// </summary>
        ItemGroup = 89,
        /// <summary>
        /// Category (90) and CATEGORY (9) differ only in letter case, like Barcode and BARCODE.
        /// </summary>
        Category = 90,
        /// <summary>
        /// Discount (91) and DISCOUNT (11) also differ only in case.
        /// </summary>
        Discount = 91,
        /// <summary>
        /// PaymentMethod (92) sits beside two other payment-named values, PAYMENT (23) and TENDER
        /// (66). All three are distinct numbers.
        /// </summary>
        PaymentMethod = 92,
        /// <summary>
        /// PrivateTraceInfo is 93. PRIVATE_TRACE (115) and diPrivateTrace (121) are further,
        /// separate values.
        /// </summary>
        PrivateTraceInfo = 93,
        /// <summary>
        /// PublicTraceInfo is 94. It is distinct from PUBLIC_TRACEABILITY (15), PUBLIC_TRACE (116)
        /// and diPublicTrace (120).
        /// </summary>
        PublicTraceInfo = 94,
        /// <summary>
        /// TaxRule is 95, while TAX_RULE is 13.
        /// </summary>
        TaxRule = 95,
        /// <summary>
        /// FastTender is 96, while FAST_TENDER is 14.
        /// </summary>
        FastTender = 96,
        /// <summary>
        /// SpecialPrice is 97, while SPECIAL_PRICE is 32.
        /// </summary>
        SpecialPrice = 97,
        /// <summary>
        /// PromotionRule is 98. PROMOTION (30), PromotionDetail (159) and PromotionTarget (160) are
        /// further, distinct promotion-named values.
        /// </summary>
        PromotionRule = 98,
        /// <summary>
        /// None sits at 99, in the middle of the list, not at 0. As a result, default(DataTypeEnum)
        /// and an unset field of this type equal PLU, not None.
        /// </summary>
        None = 99,
        /// <summary>
        /// From here each line adds one to the value, running without gaps up to 160. A member
        /// inserted in this run needs its own unused number. Renumbering the members after it would
        /// change every value already stored or sent as a number.
        /// </summary>
        DataBaseHistory = 100,
        MinStore = 101,
        MotaStore = 102,
        MultiSend = 103,
        RiderList = 104,
        ScaleList = 105,
        ScaleManager = 106,
        SendHistory = 107,
        /// <summary>
        /// MotaUpgrade (108) and AI_UPGRADE (76) are separate values.
        /// </summary>
        MotaUpgrade = 108,
        CEEPS = 109,
        KBD = 110,
        KBM = 111,
        PSK = 112,
        ETEXT = 113,
        PSK_KEYBOARD = 114,
        PRIVATE_TRACE = 115,
        PUBLIC_TRACE = 116,
        /// <summary>
        /// SCALE_CONFIG (117) is distinct from DEVICE_CONFIG (26).
        /// </summary>
        SCALE_CONFIG = 117,
        /// <summary>
        /// diPLU through diPrivateTrace take the consecutive values 118 to 121.
        /// </summary>
        diPLU = 118,
        diET = 119,
        diPublicTrace = 120,
        diPrivateTrace = 121,
        XtrModelDataFile = 122,
        XtrTaxCodeDataFile = 123,
        Goods = 124,
        Sale = 125,
        ImportSetting = 126,
        ExportSetting = 127,
        WEB_SERVICE = 128,
        PrintStyle = 129,
        RUT = 130,
        Recipe = 131,
        /// <summary>
        /// License (132) and LicenseData (138) are two separate values.
        /// </summary>
        License = 132,
        Font = 133,
        IfFile = 134,
        POS_S_LOCATION = 135,
        AdminTeam = 136,
        AdminRole = 137,
        LicenseData = 138,
        SMTP_Settings = 139,
        DDT_RUT = 140,
        EFT_RUT = 141,
        LIBRARY_ITEM = 142,
        ME_BenchMark = 143,
        ME_Location_EquipId = 144,
        EFT = 145,
        WORKING = 146,
        ImportedConfig = 147,
        SlaThresholdSetting = 148,
        /// <summary>
        /// TareTable (149) is the third tare-named value, after TARE (5) and Tara (85).
        /// </summary>
        TareTable = 149,
        TransForwordSetting = 150,
        EXTENDED_TABLE = 151,
        CONDITIONTYPE = 152,
        ExtraTextModeList = 153,
        FBP = 154,
        /// <summary>
        /// Preset_Keys (155) stands apart from PRESETKEY (6), PSK (112), PSK_KEYBOARD (114) and
        /// PSKKeyPLU (156).
        /// </summary>
        Preset_Keys = 155,
        PSKKeyPLU = 156,
        /// <summary>
        /// FileName (157) is distinct from FILE (22).
        /// </summary>
        FileName = 157,
        Intervene = 158,
        PromotionDetail = 159,
        /// <summary>
        /// PromotionTarget holds the highest value, 160. (DataTypeEnum)161 has no name unless a
        /// member is declared with that number.
        /// </summary>
        PromotionTarget = 160
    }

    /// <summary>
    /// 报表数据结构类型
    /// </summary>
    public enum ReportTypeEnum
    {
        /// <summary>
        /// 销售报表
        /// </summary>
        SalesReport,
        /// <summary>
        /// VENDOR报表
        /// </summary>
        VendorReport,
        /// <summary>
        /// PLU报表
        /// </summary>
        PLUReport,
        /// <summary>
        /// VAT报表
        /// </summary>
        VatReport,
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogTypeEunm
    {
        /// <summary>
        /// 支付明细
        /// </summary>
        [Description("ui_enum_report_payment_details")]
        Details = 0,
        /// <summary>
        /// VAT支付明细
        /// </summary>
        [Description("ui_enum_report_log_type_details_vat")]
        DetailsVAT = 1,
        /// <summary>
        /// 小计
        /// </summary>
        [Description("ui_fun_subtotal")]
        Subtotal = 2,
        /// <summary>
        /// VAT小计
        /// </summary>
        [Description("ui_enum_report_log_type_subtotal_vat")]
        SubtotalVAT = 3,
        /// <summary>
        /// 付款小计
        /// </summary>
        [Description("ui_enum_report_log_type_subtotal_payment")]
        SubtotalPayment = 4,
    }

    /// <summary>
    /// 交易类型
    /// </summary>
    public enum OperateTypeEunm
    {
        /// <summary>
        /// 正常
        /// </summary>
        [Description("ui_enum_report_sell_type_normal")]
        Common = 0,
        /// <summary>
        /// 取消
        /// </summary>
        [Description("ui_enum_report_sell_type_cancel")]
        Cancel = 1,
        /// <summary>
        /// 反冲
        /// </summary>
        [Description("ui_enum_report_void_type_void_reopen")]
        VoidReopen = 2,
    }

    /// <summary>
    /// PLU类型
    /// </summary>
    public enum PluTypeEunm
    {
        /// <summary>
        /// 计重
        /// </summary>
        [Description("ui_enum_report_plu_type_by_weight")]
        ByWeight = 0,
        /// <summary>
        /// 计数
        /// </summary>
        [Description("ui_enum_report_plu_type_by_count")]
        ByCount = 1,
    }

    /// <summary>
    /// PLU类型
    /// </summary>
    public enum PluTypeEnum
    {
        /// <summary>
        /// 计重
        /// </summary>
        [Description("ui_enum_report_plu_type_by_weight")]
        ByWeight = 0,
        /// <summary>
        /// 计数
        /// </summary>
        [Description("ui_enum_report_plu_type_by_count")]
        ByCount = 1,
    }

    /// <summary>
    /// 明细折扣类型
    /// </summary>
    public enum DetailsDiscountTypeEnum
    {
        /// <summary>
        /// The four kinds are not ordered by family. Unit percent is 0, total absolute 1, unit
        /// absolute 2 and total percent 3. A percent check must therefore test 0 and 3, and a
        /// per-unit check must test 0 and 2; a range test does neither.
        /// </summary>
        [Description("ui_enum_report_discount_type_price_percent")]
        PriceDiscountPercent = 0,//单价百分比折扣
        /// <summary>
        /// This is the total-price counterpart of PriceDiscountAbsolute (2). It is numbered 1, not
        /// 3.
        /// </summary>
        [Description("ui_enum_report_discount_type_total_price_discount_absolute")]
        TotalPriceDiscountAbsolute = 1,//总价绝对折扣
        [Description("ui_enum_report_discount_type_price_discount_absolute")]
        PriceDiscountAbsolute = 2,//单价绝对折扣
        /// <summary>
        /// This is the total-price counterpart of PriceDiscountPercent (0). It is numbered 3, not
        /// 1.
        /// </summary>
        [Description("ui_enum_report_discount_type_total_price_percent")]
        TotalPriceDiscountPercent = 3,//总价百分比折扣
    }

    /// <summary>
    /// 销售类型
    /// </summary>
    public enum SalesTypeEunm
    {
        /// <summary>
        /// 正常销售
        /// </summary>
        [Description("ui_enum_report_sell_type_normal")]
        Common = 0,
        /// <summary>
        /// 钱箱存入
        /// </summary>
        [Description("ui_fun_cash_in")]
        CashIn = 2,
        /// <summary>
        /// 钱箱取出
        /// </summary>
        [Description("ui_fun_cash_out")]
        CashOut = 3,
        /// <summary>
        /// 挂账
        /// </summary>
        [Description("ui_enum_report_sales_type_account")]
        Account = 4,
        /// <summary>
        /// 异常操作
        /// </summary>
        [Description("ui_enum_report_sell_type_abnormal")]
        InvalidOperation = 9,
        /// <summary>
        /// 订货
        /// </summary>
        [Description("ui_enum_report_payment_inventory_order")]
        InventoryOrder = 50,
        /// <summary>
        /// 收货
        /// </summary>
        [Description("ui_enum_report_payment_inventory_receive")]
        InventoryReceive = 60,
        /// <summary>
        /// 发货
        /// </summary>
        [Description("ui_enum_report_payment_inventory_send_out")]
        InventorySendOut = 90,
        /// <summary>
        /// 不平
        /// </summary>
        [Description("ui_enum_report_payment_inventory_settle")]
        InventorySettle = 110,
        /// <summary>
        /// 自助
        /// </summary>
        [Description("ui_enum_report_payment_self_service")]
        SelfService = 200,
        /// <summary>
        /// 预包装
        /// </summary>
        [Description("ui_enum_report_payment_prepack")]
        Prepack = 210,
        /// <summary>
        /// 退货
        /// </summary>
        [Description("ui_enum_report_payment_refund")]
        Refund = 300,
        /// <summary>
        /// 损耗
        /// </summary>
        [Description("ui_fun_write_off")]
        WriteOff = 600,
        /// <summary>
        /// 作废
        /// </summary>
        [Description("ui_enum_report_sales_type_invalid")]
        Invalid = 99999
    }  

    /// <summary>
    /// 交易类型
    /// </summary>
    public enum PaymentEnum
    {
        /// <summary>
        /// 支付明细
        /// </summary>
        [Description("ui_enum_report_payment_details")]
        Detail = 0,
        /// <summary>
        /// 小计
        /// </summary>
        [Description("ui_fun_subtotal")]
        Subtotal = 1,
        /// <summary>
        /// 钱箱存入
        /// </summary>
        [Description("ui_fun_cash_in")]
        CashIn = 2,
        /// <summary>
        /// 钱箱取出
        /// </summary>
        [Description("ui_fun_cash_out")]
        CashOut = 3,
        /// <summary>
        /// 异常操作
        /// </summary>
        [Description("ui_enum_report_sell_type_abnormal")]
        InvalidOperation = 9,
        /// <summary>
        /// 开销
        /// </summary>
        [Description("ui_enum_report_payment_switch")]
        Water = 10,
        /// <summary>
        /// 订货
        /// </summary>
        [Description("ui_enum_report_payment_inventory_order")]
        InventoryOrder = 50,
        /// <summary>
        /// 收货
        /// </summary>
        [Description("ui_enum_report_payment_inventory_receive")]
        InventoryReceive = 60,
        /// <summary>
        /// 发货
        /// </summary>
        [Description("ui_enum_report_payment_inventory_send_out")]
        InventorySendOut = 90,
        /// <summary>
        /// 不平
        /// </summary>
        [Description("ui_enum_report_payment_inventory_settle")]
        InventorySettle = 110,
        /// <summary>
        /// 自助
        /// </summary>
        [Description("ui_enum_report_payment_self_service")]
        SelfService = 200,
        /// <summary>
        /// 预包装
        /// </summary>
        [Description("ui_enum_report_payment_prepack")]
        Prepack = 210,
        /// <summary>
        /// 退货
        /// </summary>
        [Description("ui_enum_report_payment_refund")]
        Refund = 300,
    }

    /// <summary>
    /// 价格改变
    /// </summary>
    public enum PriceFlagEnum
    { 
        /// <summary>
        /// NotUse is 0, so a default or unset flag reads as the non-member price.
        /// </summary>
        [Description("ui_enum_report_price_flag_not_used")]
        NotUse = 0,//非会员价
        /// <summary>
        /// MemberPrice (1) is the only other value. Any integer besides 0 and 1 cast to this enum
        /// has no name.
        /// </summary>
        [Description("ui_enum_report_price_flag_member_price")]
        MemberPrice = 1,//会员价

    }

    /// <summary>
    /// 价格修改来源
    /// </summary>
    public enum PriceChangeTypeEnum
    {
        /// <summary>
        /// The values 0 to 5 run without gaps. default(PriceChangeTypeEnum) is PluManagement.
        /// </summary>
        [Description("ui_enum_plu_change_management")]
        PluManagement = 0,//商品管理
        [Description("ui_enum_plu_change_manual")]
        BatchChange = 1,//批量修改
        [Description("ui_enum_plu_change_import")]
        Import = 2,//导入
        [Description("ui_enum_plu_change_sync")]
        Sync = 3,//同步
        [Description("ui_enum_plu_change_restore")]
        Restore = 4,//恢复
        [Description("ui_enum_plu_change_retrieve")]
        Retrieve = 5,//获取
    }

    /// <summary>
    /// 密码输入卡驱动类型
    /// </summary>
    public enum DriverNameEnum
    {
        /// <summary>
        /// The values run 0 to 5 without gaps, and the three Balance members come first. The
        /// numbers are not bit flags, so one value names exactly one driver.
        /// </summary>
        [Description("ui_enum_payment_driver_name_rfid_balance")]
        RFIDBalance = 0,//射频卡
        [Description("ui_enum_payment_driver_name_ic_balance")]
        ICBalance = 1,//IC卡
        [Description("ui_enum_payment_driver_name_magnet_balance")]
        MagnetBalance = 2,//磁卡
        [Description("ui_enum_payment_driver_name_red_payment")]
        REDPayment = 3,//红PAY付款
        [Description("ui_enum_payment_driver_name_social")]
        SocialPayment = 4,//社保卡付款
        [Description("ui_enum_payment_driver_name_union")]
        UnionPayment = 5,//银联付款
    }

    /// <summary>
    /// 默认金额
    /// </summary>
    public enum DefaultAmountEnum
    {
        /// <summary>
        /// Zero is also the default value of the enum. Amount (1) is the only alternative.
        /// </summary>
        [Description("ui_enum_payment_default_amount_zero")]
        Zero = 0,//零
        [Description("ui_enum_payment_default_amount_amount")]
        Amount = 1,//剩余金额
    }

    /// <summary>
    /// 密码输入方式
    /// </summary>
    public enum PasswordInputTypeEnum
    {
        /// <summary>
        /// None (0) is the value an unset field holds. CardReader (1) has to be assigned
        /// explicitly.
        /// </summary>
        [Description("ui_enum_payment_password_input_type_none")]
        None = 0,//密码输入
        [Description("ui_enum_payment_password_input_type_card_reader")]
        CardReader = 1,//扫描输入/刷卡
    }

    /// <summary>
    /// 密码管理
    /// </summary>
    public enum PasswordEnum
    { 
        /// <summary>
        /// Unlike most neighbouring enums, these members have no Description attribute, so a
        /// reflection lookup of Description on them finds nothing. The values run 0 to 6.
        /// </summary>
        Manager = 0,//管理员
        Scale = 1,//秤操作
        Code = 2,//商品代码
        ChangePrice = 3,//改价
        Discount = 4,//折扣
        Refund = 5,//退货
        Report = 6,//报表

    }

    /// <summary>
    /// 饼图类型
    /// </summary>
    public enum PieTypeEnum
    {
        /// <summary>
        /// PercentAndValue has its own number, 2. It is not the bitwise OR of Percent (0) and Value
        /// (1): 0 | 1 gives 1, which is Value.
        /// </summary>
        [Description("ui_enum_measureunit_pct")]
        Percent = 0,    
        [Description("ui_enum_pie_type_value")]
        Value = 1,   
        [Description("ui_enum_pie_type_percent_value")]
        PercentAndValue=2,
    }

    /// <summary>
    /// 设置快捷键类型
    /// </summary>
    public enum PskKeyTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1 for Plu. The entry that holds 0 is None, declared further down.
        /// </summary>
        Plu = 1,
        Tare = 2,
        Function = 3,
        Discount = 4,
        Vendor = 5,
        FastTender = 6,
        Page = 7,
        Payment = 8,
        MarkUp = 9,
        Department = 10,//部门
        /// <summary>
        /// None is declared after Department but holds 0. So default(PskKeyTypeEnum) is None, and
        /// Enum.GetValues lists None first, because it sorts by value, not by declaration order.
        /// </summary>
        None = 0,
        /// <summary>
        /// From Normal (11) the values continue one by one through SCALE_DEPARTMENTS (34), with no
        /// gap after Department (10).
        /// </summary>
        Normal = 11,
        Letter = 12,
        Number = 13,
        Direct = 14,
        Special = 15,
        List = 16,
        Group = 17,
        GroupKey = 18,
        PluGroup = 19,
        PluQuery = 20,
        PluTest = 21,
        PluType = 22,
        KeyPresetPlu = 23,
        KeyProductTare = 24,
        KeyPriceMarkDownPercent = 25,
        TransKey = 26,
        KeyStrStd = 27,
        KeyStrBackSpace = 28,
        MacroString = 29,
        NewKey = 30,
        BODY = 31,
        Pos = 32,
        Quick = 33,
        SCALE_DEPARTMENTS = 34
    }

    /// <summary>
    /// No member has the value 0. So default(ResumeStrategyEnum) is an unnamed 0 and Enum.IsDefined
    /// returns false for it, which means Absolete or RestartIn must be assigned explicitly.
    /// </summary>
    public enum ResumeStrategyEnum
    {
        Absolete = 1,
        RestartIn=2,
    }

    /// <summary>
    /// Common (0) is the default. Vendor and Payment follow as 1 and 2.
    /// </summary>
    public enum ScaleCommandTypeEnum
    {
        Common=0,
        Vendor=1,
        Payment=2,
    }

    /// <summary>
    /// 快捷键页面类型
    /// </summary>
    public enum PskPageTypeEnum
    {
        /// <summary>
        /// The values are spaced out: 1, 2, 5, 10, then 15 to 19. An integer in a gap, such as 3 or
        /// 12, casts to an unnamed page. The first two members share their numbers and Description
        /// strings with FbpPskPageTypeEnum.
        /// </summary>
        [Description("ui_presetkey_plu_base_mode")]
        Plu_BaseMode = 1,
        [Description("ui_presetkey_plu_self_service")]
        Plu_SelfService = 2,
        [Description("ui_datatype_payment")]
        Payment = 5,
        [Description("ui_menu_item_vendor")]
        Vendor = 10,
        [Description("ui_presetkey_fundition")]
        Function = 15,
        [Description("ui_presetkey_member_function")]
        MEMBERFUN = 16,
        [Description("ui_presetkey_page_direct")]
        PageDirect = 17,
        [Description("ui_presetkey_page_letter")]
        PageLetter = 18,
        [Description("ui_presetkey_page_number")]
        PageNumber = 19
    }

    /// <summary>
    /// Holds only the first two members of PskPageTypeEnum, with equal numbers and Description
    /// strings. Casting by value between the two enums keeps Plu_BaseMode and Plu_SelfService
    /// aligned; every other PskPageTypeEnum value has no counterpart here.
    /// </summary>
    public enum FbpPskPageTypeEnum
    {
        [Description("ui_presetkey_plu_base_mode")]
        Plu_BaseMode = 1,
        [Description("ui_presetkey_plu_self_service")]
        Plu_SelfService = 2,
    }

    /// <summary>
    /// FBP快捷键状态
    /// </summary>
    public enum FbpKeyButtonStatusEnum
    {
        /// <summary>
        /// There is no [Flags] attribute. Combined states such as SelectedPressedEdited (3) and
        /// RemoveSelected (8) have their own numbers, so compare states with equality, not with
        /// HasFlag or bit masks.
        /// </summary>
        Normal = 0,
        Selected = 1,
        SelectedEdited = 2,
        SelectedPressedEdited= 3,
        Pressed = 4,
        SelectedPressed = 5,
        RemoveSelectedEdited=6,
        RemovePressed = 7,
        RemoveSelected=8,
    }

    /// <summary>
    /// Shares member names with FbpKeyButtonStatusEnum but not their numbers. SelectedEdited is 1
    /// here and 2 there, and RemovePressed is 6 here and 7 there. Convert between the two by name,
    /// not by casting the integer.
    /// </summary>
    public enum FbpPageButtonStatusEnum
    {
        Normal = 0,
        SelectedEdited = 1,
        SelectedPressedEdited = 2,
        Pressed = 3,
        SelectedPressed = 4,
        RemoveSelectedEdited = 5,
        RemovePressed = 6,
    }

    /// <summary>
    /// Setting (0) is the default region.
    /// </summary>
    public enum FbpRegionTypeEnum
    {
         Setting=0,
         View = 1,
         Others=2,
    }

    /// <summary>
    /// Others is 3 here but 2 in FbpRegionTypeEnum, so the two region enums do not line up by
    /// number.
    /// </summary>
    public enum FbpPskRegionTypeEnum
    {
        Category=0,
        Group=1,
        PskKey = 2,
        Others = 3,
    }

    /// <summary>
    /// NationCode (0) is the default. PLU (1) has to be set explicitly.
    /// </summary>
    public enum NationalCodeMethodEnum
    {
        [Description("ui_settings_enum_sas_nation_code")]
        NationCode=0,
        [Description("ui_settings_enum_sas_nation_code_plu")]
        PLU=1,
    }

    /// <summary>
    /// StringType (0) is what an unset field holds.
    /// </summary>
    public enum FixWeightUsageEnum
    {
        [Description("ui_fields_plu_fix_weight")]
        StringType=0,
        [Description("ui_settings_enum_sas_price_unit_des")]
        NumType=1,
    }

    /// <summary>
    /// KGM (0) is the default unit. GRM (1) is the only other one.
    /// </summary>
    public enum FixWeightUnitEnum
    {
        [Description("ui_enum_measureunit_kgm")]
        KGM=0,
        [Description("ui_enum_measureunit_grm")]
        GRM=1,
    }

    /// <summary>
    /// NoEtBurst (0) is the default. EtBurst (1) has to be chosen explicitly.
    /// </summary>
    public enum ETMethodEnum
    {
        [Description("ui_settings_enum_sas_dis_split")]
        NoEtBurst=0,
        [Description("ui_settings_enum_sas_split")]
        EtBurst=1,
    }

    /// <summary>
    /// 报表趋势图表类型
    /// </summary>
    public enum SalesReportTrendlineContentEnum
    { 
        /// <summary>
        /// SalesTotal shares 0 and its Description string with PluReportTrendlineContentEnum.
        /// RefundTotal, however, is 1 here and 3 there, so the two enums line up only at 0.
        /// </summary>
        [Description("ui_report_sales_total")]
        SalesTotal = 0, //销售总金额
        [Description("ui_report_refund_total")]
        RefundTotal = 1,//退款总金额
        [Description("ui_report_transaction_amount")]
        TranscationAmount = 2,//交易数
    }

    /// <summary>
    /// PLU报表趋势图表类型
    /// </summary>
    public enum PluReportTrendlineContentEnum
    {
        /// <summary>
        /// The values come in groups of three (total, quantity, weight) for sales (0–2), refund
        /// (3–5), void (6–8) and write-off (9–11). Value / 3 gives the group and value % 3 the
        /// measure. For example, VoidQuantityAmount is 7: 7 / 3 = 2 (void) and 7 % 3 = 1
        /// (quantity).
        /// </summary>
        [Description("ui_report_sales_total")]
        SalesTotal = 0,//销售总金额
        [Description("ui_report_sales_quantity_amount")]
        SalesQuantityAmount = 1,//销售总数量
        [Description("ui_report_sales_weight_amount")]
        SalesWeightAmount = 2,//销售总重量
        [Description("ui_report_refund_total")]
        RefundTotal = 3,//退款总金额
        [Description("ui_report_refund_quantity_amount")]
        RefundQuantityAmount = 4,//退款总数量
        [Description("ui_report_refund_weight_amount")]
        RefundWeightAmount = 5,//退款总重量
        [Description("ui_report_void_total")]
        VoidTotal = 6,//取消总金额
        [Description("ui_report_void_quantity_amount")]
        VoidQuantityAmount = 7,//取消总数量
        [Description("ui_report_void_weight_amount")]
        VoidWeightAmount = 8,//取消总重量
        [Description("ui_report_write_off_total")]       
        WriteOffTotal = 9,//损耗总金额
        [Description("ui_report_write_off_quantity_amount")]
        WriteOffQuantityAmount = 10,//损耗总数量
        [Description("ui_report_write_off_weight_amount")]
        WriteOffWeightAmount = 11,//损耗总重量
    }

    /// <summary>
    /// 促销目标类型
    /// </summary>
    public enum PromotionConditionTargetTypeEnum
    {
        /// <summary>
        /// PLU
        /// </summary>
        [Description("ui_presetkey_plu")]
        PLU = 0,
        /// <summary>
        /// 类别
        /// </summary>
        [Description("ui_category_name")]
        Category = 1,
        /// <summary>
        /// 组别
        /// </summary>
        [Description("ui_group_name")]
        Group = 2,
        /// <summary>
        /// 全部商品
        /// </summary>
        [Description("ui_fun_subtotal")]
        SalesTotal = 3,
    }

    /// <summary>
    /// 促销最小值或者最大值操作符
    /// </summary>
    public enum PromotionConditionValueOperandEnum
    { 
        /// <summary>
        /// Min (0) is the default operand. Per (1) is the only other member.
        /// </summary>
        [Description("ui_common_min")]
        Min = 0,//最小值操作符
        [Description("ui_enum_promotion_target_per")]
        Per=1,//最大值操作数
    }

    /// <summary>
    /// 促销总价值类型
    /// </summary>
    public enum PromotionConditionValueTypeEnum
    { 
        /// <summary>
        /// Weight, Count, Price and SalesTotal take 0 to 3. SalesTotal is 3 both here and in
        /// PromotionConditionTargetTypeEnum, though the two members carry different Description
        /// strings.
        /// </summary>
        [Description("ui_promotion_condition_weight")]
        Weight = 0,//重量
        [Description("ui_promotion_condition_count")]
        Count = 1,//数量
        [Description("ui_promotion_condition_total_price")]
        Price = 2,//总价
        [Description("ui_promotion_condition_subtotal")]
        SalesTotal = 3,//全部商品
        [Description("ui_promotion_condition_discount")]
        Discount = 4,
        /// <summary>
        /// Coupon (5) is the highest value, and no member falls in a gap between 0 and 5.
        /// </summary>
        [Description("ui_promotion_condition_coupon")]
        Coupon = 5
    }

    /// <summary>
    /// PLU促销方式枚举
    /// </summary>
    public enum PromotionModeEnum
    {
        /// <summary>
        /// Disable (0) is the default, so an unset promotion mode means no promotion.
        /// </summary>
        [Description("ui_enum_plu_no_promotion")]
        Disable = 0,//无促销
        [Description("ui_enum_plu_continuous_promotion")]
        Continuous = 1,//自动促销
        [Description("ui_enum_plu_day_promotion")]
        Date = 2,//日期促销
    }

    /// <summary>
    /// 促销结果类型焦
    /// </summary>
    public enum PromotionTargetValueTypeEnum
    { 
        /// <summary>
        /// These numbers do not match PromotionTypeEnum. There, 1 and 2 are per-unit discounts and
        /// 3 and 4 total discounts; here, 1 and 2 are absolute and percent, and 3 is Gift. Only
        /// SpecialPrice at 0 agrees between the two enums.
        /// </summary>
        [Description("ui_menu_item_special_price")]
        SpecialPrice = 0,//特价
        [Description("ui_enum_promotion_target_discount_absolute")]
        AbsoluteDiscount = 1,//绝对折扣
        [Description("ui_enum_promotion_target_discount_percent")]
        PercentDiscount=2,//百分比折扣
        [Description("ui_fun_subtotal")]
        Gift=3,//赠送
        [Description("ui_fields_plu_price_stagger_f")]
        StaggerPrice=4,//阶梯价
        [Description("ui_enum_promotion_target_buy_x_get_y")]
        BuyXGetY=5,//满几件打几折
        /// <summary>
        /// Integral (6) is the highest value and has no trailing comment, unlike the members before
        /// it.
        /// </summary>
        [Description("ui_enum_promotion_target_integral")]
        Integral = 6
    }

    /// <summary>
    /// 促销类型等于ETF8
    /// </summary>
    public enum PromotionTypeEnum
    {
        /// <summary>
        /// The kinds come in a per-unit pair (1, 2) and a total pair (3, 4), with absolute before
        /// percent in each. Adding 2 to a per-unit kind gives its total counterpart: 1 becomes 3
        /// for absolute and 2 becomes 4 for percent.
        /// </summary>
        [Description("ui_menu_item_special_price")]
        SpecialPrice = 0,//特价
        [Description("ui_enum_plu_absolute_discount_unit")]
        AbsoluteDiscountUnit = 1,//单品绝对折
        [Description("ui_enum_plu_percent_discount_unit")]
        PercentDiscountUnit = 2,//单品百分比折
        [Description("ui_enum_plu_absolute_discount")]
        AbsoluteDiscount = 3,//总价绝对折
        [Description("ui_enum_plu_percent_discount")]
        PercentDiscount = 4, //总价百分比折
    }

    /// <summary>
    /// 饼状图样式相关
    /// </summary>
    public enum LayerCountEnum
    {
        /// <summary>
        /// The Description string is the member's own number written as text. No member is 0, so
        /// default(LayerCountEnum) is unnamed.
        /// </summary>
        [Description("1")]
        First =1,
        [Description("2")]
        Second=2,
    }

    /// <summary>
    /// 起始日期
    /// </summary>
    public enum MonthEnum
    {
        /// <summary>
        /// January = 1 through December = 12 follow DateTime.Month numbering, so
        /// (MonthEnum)date.Month names the month. default(MonthEnum) is 0, which has no name.
        /// </summary>
        [Description("ui_enum_task_january")]
        January = 1,
        [Description("ui_enum_task_february")]
        February = 2,
        [Description("ui_enum_task_march")]
        March = 3,
        [Description("ui_enum_task_april")]
        April = 4,
        [Description("ui_enum_task_may")]
        May = 5,
        [Description("ui_enum_task_june")]
        Jane= 6,
        [Description("ui_enum_task_july")]
        July = 7,
        [Description("ui_enum_task_august")]
        August = 8,
        [Description("ui_enum_task_september")]
        September = 9,
        [Description("ui_enum_task_october")]
        October = 10,
        [Description("ui_enum_task_november")]
        November = 11,
        [Description("ui_enum_task_december")]
        December = 12,
    }

    /// <summary>
    /// 每个月日期定义类型
    /// </summary>
    public enum MonthsDateTypeEnum
    {
        /// <summary>
        /// Only 1 and 2 are defined. An unset field holds 0, which matches neither.
        /// </summary>
        MonthDate = 1,//月定义日期
        MonthWeek = 2,//月定义周
    }

    /// <summary>
    /// 导入Service解析返回类型
    /// </summary>
    public enum ImportParseCodeEnum
    {
        /// <summary>
        /// OK is the only positive value and every failure code is negative, so a code below 0
        /// marks failure; 0 has no member. Enum.GetValues sorts by unsigned magnitude, so it lists
        /// OK first and the negatives after it, with UnknownError (-99) first among them.
        /// </summary>
        [Description("ui_enum_task_resultdetail_unknown_error_type")]
        UnknownError = -99,//文件未知错误
        [Description("ui_enum_import_parse_code_adv_rule_script_error")]
        RelationScriptError = -5,//关联脚本执行错误
        [Description("ui_enum_import_parse_code_basic_rule_script_error")]
        ConvertScriptError = -4,//转换脚本执行错误
        [Description("ui_enum_import_parse_code_open_file_error")]
        OpenFileError = -3,//文件打开错误
        [Description("ui_enum_task_resultdetail_no_data")]
        NullData = -2, //空数据
        [Description("ui_enum_import_parse_code_data_error")]
        DataError = -1,//数据错误
        [Description("ui_enum_task_result_successful")]
        OK=1,//解析正常
    }

    /// <summary>
    /// 导入字段为空处理
    /// </summary>
    public enum EnumFieldRegular
    {
        /// <summary>
        /// Default (0) is the value an unset rule holds. Mch (3) and Reserved (4) follow Error
        /// without a gap.
        /// </summary>
        [Description("ui_import_template_empty_default")]
        Default = 0,//使用默认值
        [Description("ui_import_template_empty_ignore")]
        Ignore = 1,//忽略
        [Description("ui_import_template_empty_throw")]
        Error = 2,//数据错误
        [Description("ui_import_template_match_rule")]
        Mch = 3,
        [Description("ui_import_template_ignored_field")]
        Reserved = 4
    }

    /// <summary>
    /// 导入数据来源类型
    /// </summary>
    public enum ImportSourceTypeEnum
    {
        /// <summary>
        /// CustomerData (0) is the default. USB (1) is the only other source.
        /// </summary>
        [Description("ui_enum_import_log_customer_data")]
        CustomerData = 0,//客户数据
        [Description("ui_enum_import_log_usb")]
        USB = 1,//USB导入
    }

    /// <summary>
    /// The member named Default is 0 and so is also what default(FolderSourceTypeEnum) returns. The
    /// values run 0 to 3 without gaps.
    /// </summary>
    public enum FolderSourceTypeEnum
    {
        [Description("ui_enum_folder_default")]
        Default = 0,//内置
        [Description("ui_enum_folder_scale_to_pc")]
        ScaleToPC = 1,//从设备传送到PC
        [Description("ui_enum_folder_manual")]
        Manual = 2,//手动创建
        [Description("ui_enum_folder_import")]
        Import = 3,//导入创建
    }

    /// <summary>
    /// CleanUp (0) is the default handling. Update and Overwrite follow as 1 and 2.
    /// </summary>
    public enum FileHandlingEnum
    {
        [Description("ui_enum_firmware_setting_file_handling_cleanup")]
        CleanUp =0,
        [Description("ui_enum_firmware_setting_file_handling_update")]
        Update =1,
        [Description("ui_folder_merge_over_write")]
        Overwrite = 2,
    }

    /// <summary>
    /// 标签格式类型
    /// </summary>
    public enum LabelTypeEnum
    {
        /// <summary>
        /// These members have no Description attribute, so ToString yields the full prefixed name.
        /// For example, value 2 gives scaleCfg_CommonLabelFormat_enum_Subtotal and value 5 gives
        /// its Subtotal2 twin.
        /// </summary>
        scaleCfg_CommonLabelFormat_enum_ServiceCount = 0,//重量+金额+条码
        scaleCfg_CommonLabelFormat_enum_ServiceWeight = 1,//数量+金额+条码
        scaleCfg_CommonLabelFormat_enum_Subtotal = 2,//金额+条码
        scaleCfg_CommonLabelFormat_enum_PrepackCount = 3,//秤号+数量
        scaleCfg_CommonLabelFormat_enum_PrepackWeight = 4,//秤号+重量
        scaleCfg_CommonLabelFormat_enum_Subtotal2 = 5,//秤号+总价
    }

    /// <summary>
    /// 报表打印类型
    /// </summary>
    public enum PaperTypeEnum
    { 
        /// <summary>
        /// Receipt (0) is the default. PaperLabel (1) has to be chosen explicitly.
        /// </summary>
        [Description("ui_enum_report_paper_type_ticket")]
        Receipt = 0,//小票
        [Description("ui_datatype_label")]
        PaperLabel = 1,//标签
    }

    /// <summary>
    /// 字段类型
    /// </summary>
    public enum FieldTypeEnum
    {
        /// <summary>
        /// Only shortType is given an explicit number. The compiler numbers the rest upward, so
        /// intType is 1 and datetimeType is 5, and inserting a member in the middle shifts every
        /// later value.
        /// </summary>
        shortType = 0,
        intType,
        longType,
        decimalType,
        stringType,
        datetimeType,
    }

    /// <summary>
    /// 语言枚举
    /// </summary>
    public enum LanguageEnum
    {
        /// <summary>
        /// The Description strings hold each language's own written name rather than a ui_ key.
        /// Chinese (0) is the default value.
        /// </summary>
        [Description("简体中文")]
        Chinese = 0,
        [Description("English")]
        English = 1,
        [Description("Français")]
        French = 2,  //法语
        [Description("Deutsch")]
        German = 3,  //德语
        [Description("Español")]
        Spanish = 4,  //西班牙语
        [Description("Italiano")]
        Italian = 5,  //意大利语
        [Description("Nederlandse")]
        Dutch = 6,  //荷兰语
        [Description("العربية")]
        Arabic = 7,   //阿拉伯语
        [Description("Turkish")]
        Turkey = 8,   //土耳其语
        [Description("Pусский")]
        Russian = 9,  //Русский язык
        [Description("Český")]
        Czech = 10,  //捷克语
        [Description("Slovenský")]
        Slovak = 11, //斯洛伐克
        [Description("Polski")]
        Polski = 12,  //波兰语
        [Description("Hrvatski")]
        Croatian = 13, //克罗地亚
        [Description("Português")]
        Portuguese = 14,
        [Description("Tiếng Việt")]
        Vietnamese = 15,
        [Description("Bahasa Melayu")]
        Malay = 16,
        [Description("Bahasa Indonesia")]
        Indonesian = 17,
        /// <summary>
        /// Slovenian (18) is the highest value, and 0 to 18 are all named.
        /// </summary>
        [Description("Slovenščina")]
        Slovenian = 18
    }

    /// <summary>
    /// 日志级别
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// The numbers rise with severity from DEBUG (1) to FATAL (5), bracketed by ALL (0) and OFF
        /// (6). With a minimum of INFO (2), for example, a WARNING (3) entry passes a &gt;=
        /// comparison and a DEBUG (1) entry does not.
        /// </summary>
        [Description("ui_settings_log_level_all")]
        ALL = 0,
        [Description("ui_settings_log_level_debug")]
        DEBUG = 1,
        [Description("ui_settings_log_level_info")]
        INFO = 2,
        [Description("ui_settings_log_level_warning")]
        WARNING = 3,
        [Description("ui_common_error")]
        ERROR = 4,
        [Description("ui_settings_log_level_fatal")]
        FATAL = 5,
        [Description("ui_settings_log_level_off")]
        OFF = 6,
    }

    /// <summary>
    /// 日志保存模式
    /// </summary>
    public enum LogDisposeModeEnum
    {
        /// <summary>
        /// None (0) is the default. SaveAsFile (1) is the only alternative.
        /// </summary>
        [Description("ui_task_task_log_handle_none")]
        None = 0,
        [Description("ui_task_task_log_handle_save_file")]
        SaveAsFile=1,
    }

    /// <summary>
    /// 文件传输类型
    /// </summary>
    public enum FTPTransmitModeEnum
    {
        /// <summary>
        /// PASSIVE (0) is what an unset mode holds. ACTIVE (1) has to be chosen explicitly.
        /// </summary>
        [Description("ui_enum_ftp_mode_passive")]
        PASSIVE = 0,
        [Description("ui_enum_ftp_mode_active")]
        ACTIVE = 1
    }

    /// <summary>
    /// 滚动信息速度
    /// </summary>
    public enum RunningMessageSpeed
    {
        /// <summary>
        /// Per the Description texts, a smaller number means faster scrolling, from 1(Fast) to
        /// 5(Slow). No member is 0, so default(RunningMessageSpeed) is unnamed.
        /// </summary>
        [Description(@"1(Fast)")]
        Fast = 1,
        [Description(@"2")]
        LitterFast = 2,
        [Description(@"3")]
        Common = 3,
        [Description(@"4")]
        Slower=4,
        [Description(@"5(Slow)")]
        Slow=5,
    }

    /// <summary>
    /// 备份恢复初始化
    /// </summary>
    public enum DatabaseOperateEnum
    {
        /// <summary>
        /// 备份
        /// </summary>
        BACKUP = 0,
        /// <summary>
        /// 恢复
        /// </summary>
        RESTORE = 1,
        /// <summary>
        /// 初始化
        /// </summary>
        RESET = 2,
    }

    /// <summary>
    /// 刷新时间的时机
    /// </summary>
    public enum LogMomentEnum
    {
        /// <summary>
        /// 定时
        /// </summary>
        RegularMonitor = 0,
        /// <summary>
        /// 服务启动时
        /// </summary>
        FirstMonitor = 1,
        /// <summary>
        /// 服务关闭之前
        /// </summary>
        BeforeMonitor = 2,
    }

    /// <summary>
    /// 字号
    /// </summary>
    public enum FontStyleEnum
    {
        /// <summary>
        /// There is no [Flags] attribute, and 1 | 2 = 3 names no member, so a value holds a single
        /// style.
        /// </summary>
        [Description("ui_presetkey_routine")]
        Regular = 0,
        [Description("ui_presetkey_bold")]
        Bold = 1,
        [Description("ui_presetkey_tilt")]
        Italic = 2
    }

    /// <summary>
    /// 标签字号
    /// </summary>
    public enum EtFontSizeEnum
    {
        /// <summary>
        /// Each FontN has the value N and a Description holding N as digits, for 1 through 30. Both
        /// 0 and any value above 30 are unnamed; (EtFontSizeEnum)31, for example, has no name.
        /// </summary>
        [Description("1")]
        Font1 = 1,
        [Description("2")]
        Font2 = 2,
        [Description("3")]
        Font3 = 3,
        [Description("4")]
        Font4 = 4,
        [Description("5")]
        Font5 = 5,
        [Description("6")]
        Font6 = 6,
        [Description("7")]
        Font7 = 7,
        [Description("8")]
        Font8 = 8,
        [Description("9")]
        Font9 = 9,
        [Description("10")]
        Font10 = 10,
        [Description("11")]
        Font11 = 11,
        [Description("12")]
        Font12 = 12,
        [Description("13")]
        Font13 = 13,
        [Description("14")]
        Font14 = 14,
        [Description("15")]
        Font15 = 15,
        [Description("16")]
        Font16 = 16,
        [Description("17")]
        Font17 = 17,
        [Description("18")]
        Font18 = 18,
        [Description("19")]
        Font19 = 19,
        [Description("20")]
        Font20 = 20,
        [Description("21")]
        Font21 = 21,
        [Description("22")]
        Font22 = 22,
        [Description("23")]
        Font23 = 23,
        [Description("24")]
        Font24 = 24,
        [Description("25")]
        Font25 = 25,
        [Description("26")]
        Font26 = 26,
        [Description("27")]
        Font27 = 27,
        [Description("28")]
        Font28 = 28,
        [Description("29")]
        Font29 = 29,
        [Description("30")]
        Font30 = 30,
    }

    /// <summary>
    /// 文件编码类型
    /// </summary>
    public enum FileEncodingEnum
    {
        /// <summary>
        /// Each Description repeats the member's own name, and Auto (0) is the default. From 2 to
        /// 7, each even value is a with-BOM variant and the next odd value its NoBom twin, for
        /// example UTF16 (4) and UTF16NoBom (5).
        /// </summary>
        [Description("Auto")]
        Auto = 0,
        [Description("ANSI")]
        ANSI=1,
        [Description("UTF8")]
        UTF8=2,
        [Description("UTF8NoBom")]
        UTF8NoBom=3,
        [Description("UTF16")]
        UTF16=4,
        [Description("UTF16NoBom")]
        UTF16NoBom=5,
        [Description("UTF16BigEndian")]
        UTF16BigEndian=6,
        [Description("UTF16BigEndianNoBom")]
        UTF16BigEndianNoBom=7,
        [Description("OEM")]
        OEM = 8
    }

    /// <summary>
    /// Sucess is the only positive value, NullData is 0, and the failures are negative.
    /// Enum.GetValues returns them in the order 0, 1, -2, -1, because it sorts by unsigned value.
    /// </summary>
    public enum ScaleConfigOperateEnum
    {
        /// <summary>
        /// NullData is 0 here but -2 in ImportParseCodeEnum. The shared name does not mean a shared
        /// number.
        /// </summary>
        NullData = 0,//空
        Sucess = 1,//操作成功
        Fail = -1,//操作失败
        Invalid = -2,//协议不合法
    }

    /// <summary>
    /// The values 0 to 5 follow the same kind order as FieldTypeEnum (short, int, long, decimal,
    /// string, datetime), and enumType = 6 is added at the end. The two enums stay aligned only
    /// while FieldTypeEnum keeps its implicit numbering.
    /// </summary>
    public enum ScaleAdvConfigMenuValueTypeEnum
    {
        short_boolean=0,
        int_number=1,
        longType=2,
        double_decimal=3,
        stringType=4,
        date_datetime=5,
        enumType=6,
    }

    /// <summary>
    /// The values run 1 to 7 and none is 0, so an unset field holds an unnamed value.
    /// </summary>
    public enum MotaPackageTypeEnum
    {
        [Description("ui_enum_mota_package_type_portal")]
        Portal = 1,
        [Description("ui_enum_mota_package_type_algorithm_full")]
        AlgorithmFull = 2,
        [Description("ui_enum_mota_package_type_algorithm_update")]
        AlgorithmUpdate = 3,
        [Description("ui_enum_mota_package_type_aits")]
        Aits = 4,
        [Description("ui_enum_mota_package_type_archone")]
        Archone = 5,
        [Description("ui_enum_mota_package_type_mota")]
        Mota = 6,
        [Description("ui_enum_mota_package_type_scale")]
        Scale = 7
    }

    /// <summary>
    /// Only 1 and 2 are defined. default(MotaDeviceTypeEnum) is an unnamed 0.
    /// </summary>
    public enum MotaDeviceTypeEnum
    {
        [Description("ui_enum_mota_device_type_jetson")]
        JetsonNX = 1,
        [Description("ui_enum_mota_device_type_scale")]
        FreshBasePlus = 2,
    }

    /// <summary>
    /// Ready (0) is the default status. The values rise in the order Ready, Start, Sucessed,
    /// Failed.
    /// </summary>
    public enum MotaUpgradeStatusTypeEnum
    {
        [Description("task_status_ready")]
        Ready = 0,
        [Description("ui_fields_task_repeated_scope_start")]
        Start = 1,
        [Description("ui_enum_task_result_successful")]
        Sucessed = 2,
        [Description("ui_enum_task_result_failed")]
        Failed = 3,
    }

    /// <summary>
    /// 价格计算方法
    /// </summary>
    public enum PriceMethodEnum
    {
        /// <summary>
        /// The Description strings are the symbols +, * and =, one per member. Plus (0) is the
        /// default.
        /// </summary>
        [Description("+")]
        Plus = 0,
        [Description("*")]
        Multiply = 1,
        [Description("=")]
        Equals = 2,
    }

    /// <summary>
    /// 导入菜单类型
    /// </summary>
    public enum NameType
    {
        /// <summary>
        /// Tare (0) is the default. The values run 0 to 3 without gaps.
        /// </summary>
        [Description("ui_task_tare_all_send")]
        Tare=0,
        [Description("task_ui_VATAllSend")]
        VAT=1,
        [Description("ui_task_item_group_all_send")]
        ItemGroup=2,
        [Description("ui_task_et_all_send")]
        Et=3,
    }

    /// <summary>
    /// 菜单按钮
    /// </summary>
    public enum MenuFunctionEnum
    {
        /// <summary>
        /// The values run 0 to 19 in declaration order, and no member has a Description attribute.
        /// ToString therefore gives the member name, for example ExportToExcel for 6.
        /// </summary>
        Add=0,
        Copy=1,
        Delete=2,
        Edit=3,
        FieldFilter=4,
        Import=5,
        ExportToExcel=6,
        DeleteScale=7,
        Recover=8,
        Send=9,
        EditKeyBoard=10,
        GroupByDept=11,
        RefreshData=12,
        Back=13,
        Merge=14,
        Ingore=15,
        ImportPresetKey=16,
        ExportPresetKey=17,
        PathConfig=18,
        /// <summary>
        /// IPConfig (19) is the highest value. A new member needs 20 or higher to avoid taking a
        /// number already in use.
        /// </summary>
        IPConfig=19,
    }
}
