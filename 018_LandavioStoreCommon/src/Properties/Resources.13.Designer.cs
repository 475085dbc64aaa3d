namespace Landavio.Store.Common.Properties {
    /// <summary>
    ///   用于查找本地化字符串等的强类型资源类。
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   查找类似 账号 的本地化字符串。
        /// </summary>
        internal static string ui_report_payment_method_id {
            get {
                return ResourceManager.GetString("ui_report_payment_method_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 付款方式 的本地化字符串。
        /// </summary>
        internal static string ui_report_payment_name {
            get {
                return ResourceManager.GetString("ui_report_payment_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退 的本地化字符串。
        /// </summary>
        internal static string ui_report_payment_refund_flag {
            get {
                return ResourceManager.GetString("ui_report_payment_refund_flag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 收据余额 的本地化字符串。
        /// </summary>
        internal static string ui_report_payment_remain_money {
            get {
                return ResourceManager.GetString("ui_report_payment_remain_money", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 序号 的本地化字符串。
        /// </summary>
        internal static string ui_report_payment_seq_no {
            get {
                return ResourceManager.GetString("ui_report_payment_seq_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 金额 的本地化字符串。
        /// </summary>
        internal static string ui_report_payment_value {
            get {
                return ResourceManager.GetString("ui_report_payment_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 部门 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_config_by_dept {
            get {
                return ResourceManager.GetString("ui_report_plu_config_by_dept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品组 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_config_by_group {
            get {
                return ResourceManager.GetString("ui_report_plu_config_by_group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 熵PLU规则-趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_config_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_config_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 熵PLU规则-销售量统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_config_workload_chart {
            get {
                return ResourceManager.GetString("ui_report_plu_config_workload_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU退货数量按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_refund_quantity_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_refund_quantity_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU退货数量统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_refund_quantity_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_refund_quantity_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU退货趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_refund_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_refund_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU退货克数按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_refund_weight_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_refund_weight_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU退货克数统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_refund_weight_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_refund_weight_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU退货趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_refund_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_refund_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_report {
            get {
                return ResourceManager.GetString("ui_report_plu_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 熵PLU规则 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_report_config {
            get {
                return ResourceManager.GetString("ui_report_plu_report_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU销售数量按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_sales_quantity_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_sales_quantity_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU销售数量统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_sales_quantity_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_sales_quantity_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU销售趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_sales_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_sales_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU销售克数按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_sales_weight_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_sales_weight_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU销售克数按时间统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_sales_weight_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_sales_weight_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU销售趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_sales_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_sales_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU类型 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_type {
            get {
                return ResourceManager.GetString("ui_report_plu_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU抹零数量按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_void_quantity_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_void_quantity_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU抹零数量统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_void_quantity_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_void_quantity_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU抹零趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_void_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_void_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU抹零克数按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_void_weight_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_void_weight_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU抹零克数统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_void_weight_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_void_weight_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU抹零趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_void_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_void_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU损耗数量按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_write_off_quantity_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_write_off_quantity_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU损耗数量统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_write_off_quantity_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_write_off_quantity_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU损耗趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_write_off_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_write_off_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU损耗克数按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_write_off_weight_tendency {
            get {
                return ResourceManager.GetString("ui_report_plu_write_off_weight_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU损耗克数统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_write_off_weight_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_write_off_weight_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLU损耗趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_plu_write_off_workload {
            get {
                return ResourceManager.GetString("ui_report_plu_write_off_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 包装 的本地化字符串。
        /// </summary>
        internal static string ui_report_prepack {
            get {
                return ResourceManager.GetString("ui_report_prepack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 包装（无功能） 的本地化字符串。
        /// </summary>
        internal static string ui_report_prepack_total {
            get {
                return ResourceManager.GetString("ui_report_prepack_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &gt;调价 的本地化字符串。
        /// </summary>
        internal static string ui_report_price_changed {
            get {
                return ResourceManager.GetString("ui_report_price_changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 价格模式 的本地化字符串。
        /// </summary>
        internal static string ui_report_price_flag {
            get {
                return ResourceManager.GetString("ui_report_price_flag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 &gt;更动价格 的本地化字符串。
        /// </summary>
        internal static string ui_report_price_overwrite_flag {
            get {
                return ResourceManager.GetString("ui_report_price_overwrite_flag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打印时间 的本地化字符串。
        /// </summary>
        internal static string ui_report_print_time {
            get {
                return ResourceManager.GetString("ui_report_print_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重量/數量 的本地化字符串。
        /// </summary>
        internal static string ui_report_quantity {
            get {
                return ResourceManager.GetString("ui_report_quantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退数量 的本地化字符串。
        /// </summary>
        internal static string ui_report_refund_quantity_amount {
            get {
                return ResourceManager.GetString("ui_report_refund_quantity_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退货 的本地化字符串。
        /// </summary>
        internal static string ui_report_refund_total {
            get {
                return ResourceManager.GetString("ui_report_refund_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退货统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_refund_total_report {
            get {
                return ResourceManager.GetString("ui_report_refund_total_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退重量 的本地化字符串。
        /// </summary>
        internal static string ui_report_refund_weight_amount {
            get {
                return ResourceManager.GetString("ui_report_refund_weight_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 预留 的本地化字符串。
        /// </summary>
        internal static string ui_report_reserved {
            get {
                return ResourceManager.GetString("ui_report_reserved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售类型（第一列）:0净额交易额；1营业额；2毛额 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_count_type {
            get {
                return ResourceManager.GetString("ui_report_sales_config_count_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 店铺销售统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_payment {
            get {
                return ResourceManager.GetString("ui_report_sales_config_payment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 店铺退货统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_refund {
            get {
                return ResourceManager.GetString("ui_report_sales_config_refund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售额分时段趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_sales_workload {
            get {
                return ResourceManager.GetString("ui_report_sales_config_sales_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务费统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_service {
            get {
                return ResourceManager.GetString("ui_report_sales_config_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售趋势统计-按交易额/营业额/毛额 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_tendency {
            get {
                return ResourceManager.GetString("ui_report_sales_config_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_config_vat {
            get {
                return ResourceManager.GetString("ui_report_sales_config_vat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售数量 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_quantity_amount {
            get {
                return ResourceManager.GetString("ui_report_sales_quantity_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退货 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_refund {
            get {
                return ResourceManager.GetString("ui_report_sales_refund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_report {
            get {
                return ResourceManager.GetString("ui_report_sales_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售报表配置 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_report_config {
            get {
                return ResourceManager.GetString("ui_report_sales_report_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务费 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_service {
            get {
                return ResourceManager.GetString("ui_report_sales_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_total {
            get {
                return ResourceManager.GetString("ui_report_sales_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易总计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_total_report {
            get {
                return ResourceManager.GetString("ui_report_sales_total_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易类型 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_type {
            get {
                return ResourceManager.GetString("ui_report_sales_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_vat {
            get {
                return ResourceManager.GetString("ui_report_sales_vat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售重量 的本地化字符串。
        /// </summary>
        internal static string ui_report_sales_weight_amount {
            get {
                return ResourceManager.GetString("ui_report_sales_weight_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 顾客选货 的本地化字符串。
        /// </summary>
        internal static string ui_report_self_service {
            get {
                return ResourceManager.GetString("ui_report_self_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 顾客选货（用于找零钱）共计： 的本地化字符串。
        /// </summary>
        internal static string ui_report_self_service_total {
            get {
                return ResourceManager.GetString("ui_report_self_service_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进销类型 的本地化字符串。
        /// </summary>
        internal static string ui_report_sell_type {
            get {
                return ResourceManager.GetString("ui_report_sell_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务费 的本地化字符串。
        /// </summary>
        internal static string ui_report_service {
            get {
                return ResourceManager.GetString("ui_report_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务费 的本地化字符串。
        /// </summary>
        internal static string ui_report_service_total {
            get {
                return ResourceManager.GetString("ui_report_service_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Storage No 的本地化字符串。
        /// </summary>
        internal static string ui_report_storage_no {
            get {
                return ResourceManager.GetString("ui_report_storage_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 门店类型 的本地化字符串。
        /// </summary>
        internal static string ui_report_store_type {
            get {
                return ResourceManager.GetString("ui_report_store_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STRING_BAK1 的本地化字符串。
        /// </summary>
        internal static string ui_report_string_bak1 {
            get {
                return ResourceManager.GetString("ui_report_string_bak1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STRING_BAK2 的本地化字符串。
        /// </summary>
        internal static string ui_report_string_bak2 {
            get {
                return ResourceManager.GetString("ui_report_string_bak2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STRING_BAK3 的本地化字符串。
        /// </summary>
        internal static string ui_report_string_bak3 {
            get {
                return ResourceManager.GetString("ui_report_string_bak3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小票号 的本地化字符串。
        /// </summary>
        internal static string ui_report_sub_no {
            get {
                return ResourceManager.GetString("ui_report_sub_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 副食品号 的本地化字符串。
        /// </summary>
        internal static string ui_report_subshop_no {
            get {
                return ResourceManager.GetString("ui_report_subshop_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 应收金额 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_amount {
            get {
                return ResourceManager.GetString("ui_report_subtotal_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 余额 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_balance {
            get {
                return ResourceManager.GetString("ui_report_subtotal_balance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 积分率 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_bonus_rate {
            get {
                return ResourceManager.GetString("ui_report_subtotal_bonus_rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 摊位好 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_booth_number {
            get {
                return ResourceManager.GetString("ui_report_subtotal_booth_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 零头 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_change {
            get {
                return ResourceManager.GetString("ui_report_subtotal_change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扣减绝对值 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_discount_absolute {
            get {
                return ResourceManager.GetString("ui_report_subtotal_discount_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扣减值 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_discount_amount {
            get {
                return ResourceManager.GetString("ui_report_subtotal_discount_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扣信息 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_discount_id {
            get {
                return ResourceManager.GetString("ui_report_subtotal_discount_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扣减百分比 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_discount_percent {
            get {
                return ResourceManager.GetString("ui_report_subtotal_discount_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扣减类型 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_discount_type {
            get {
                return ResourceManager.GetString("ui_report_subtotal_discount_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 会员ID 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_member_id {
            get {
                return ResourceManager.GetString("ui_report_subtotal_member_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 会员名称 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_member_name {
            get {
                return ResourceManager.GetString("ui_report_subtotal_member_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SHIP ID 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_member_ship {
            get {
                return ResourceManager.GetString("ui_report_subtotal_member_ship", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 收据余额: 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_price_to_pay {
            get {
                return ResourceManager.GetString("ui_report_subtotal_price_to_pay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小票ID 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_receipt_id {
            get {
                return ResourceManager.GetString("ui_report_subtotal_receipt_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已废收据ID 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_reopened_receipt_id {
            get {
                return ResourceManager.GetString("ui_report_subtotal_reopened_receipt_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 四舍五入 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_round_amount {
            get {
                return ResourceManager.GetString("ui_report_subtotal_round_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 训练模式 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_training {
            get {
                return ResourceManager.GetString("ui_report_subtotal_training", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 税 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_vat_total {
            get {
                return ResourceManager.GetString("ui_report_subtotal_vat_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 含税价 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_vat_turnover {
            get {
                return ResourceManager.GetString("ui_report_subtotal_vat_turnover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 税值 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_vat_value {
            get {
                return ResourceManager.GetString("ui_report_subtotal_vat_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 空已日期 的本地化字符串。
        /// </summary>
        internal static string ui_report_subtotal_void_date {
            get {
                return ResourceManager.GetString("ui_report_subtotal_void_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易号 的本地化字符串。
        /// </summary>
        internal static string ui_report_ticket_no {
            get {
                return ResourceManager.GetString("ui_report_ticket_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 价格 的本地化字符串。
        /// </summary>
        internal static string ui_report_total_price {
            get {
                return ResourceManager.GetString("ui_report_total_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作时间 的本地化字符串。
        /// </summary>
        internal static string ui_report_trade_time {
            get {
                return ResourceManager.GetString("ui_report_trade_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 日期 的本地化字符串。
        /// </summary>
        internal static string ui_report_trade_time_date {
            get {
                return ResourceManager.GetString("ui_report_trade_time_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 时刻 的本地化字符串。
        /// </summary>
        internal static string ui_report_trade_time_time {
            get {
                return ResourceManager.GetString("ui_report_trade_time_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易额 的本地化字符串。
        /// </summary>
        internal static string ui_report_transaction_amount {
            get {
                return ResourceManager.GetString("ui_report_transaction_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易额统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_transaction_amount_report {
            get {
                return ResourceManager.GetString("ui_report_transaction_amount_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作记录 的本地化字符串。
        /// </summary>
        internal static string ui_report_transaction_log {
            get {
                return ResourceManager.GetString("ui_report_transaction_log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 HI 的本地化字符串。
        /// </summary>
        internal static string ui_report_unit_price {
            get {
                return ResourceManager.GetString("ui_report_unit_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户ID 的本地化字符串。
        /// </summary>
        internal static string ui_report_user_id {
            get {
                return ResourceManager.GetString("ui_report_user_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 审计 的本地化字符串。
        /// </summary>
        internal static string ui_report_value_type_name {
            get {
                return ResourceManager.GetString("ui_report_value_type_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT占比统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_config_percentage_chart {
            get {
                return ResourceManager.GetString("ui_report_vat_config_percentage_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_config_tendency {
            get {
                return ResourceManager.GetString("ui_report_vat_config_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT金额统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_config_workload_chart {
            get {
                return ResourceManager.GetString("ui_report_vat_config_workload_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_percent {
            get {
                return ResourceManager.GetString("ui_report_vat_percent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_report {
            get {
                return ResourceManager.GetString("ui_report_vat_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT报表配置 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_report_config {
            get {
                return ResourceManager.GetString("ui_report_vat_report_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT总计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_total {
            get {
                return ResourceManager.GetString("ui_report_vat_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VAT金额 的本地化字符串。
        /// </summary>
        internal static string ui_report_vat_value {
            get {
                return ResourceManager.GetString("ui_report_vat_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 客数统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_customer_workload {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_customer_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易额占比统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_percentage_chart {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_percentage_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易额统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_sales_workload {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_sales_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易额趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_tendency {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易笔数统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_transaction_workload {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_transaction_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抹零统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_void_workload {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_void_workload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 资源占比统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_config_workload_chart {
            get {
                return ResourceManager.GetString("ui_report_vendor_config_workload_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 客数按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_customer_tendency {
            get {
                return ResourceManager.GetString("ui_report_vendor_customer_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售数据统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_report {
            get {
                return ResourceManager.GetString("ui_report_vendor_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 销售数据配置 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_report_config {
            get {
                return ResourceManager.GetString("ui_report_vendor_report_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易额按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_sales_tendency {
            get {
                return ResourceManager.GetString("ui_report_vendor_sales_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 交易笔数按时间趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_transaction_tendency {
            get {
                return ResourceManager.GetString("ui_report_vendor_transaction_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抹零趋势统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_vendor_void_tendency {
            get {
                return ResourceManager.GetString("ui_report_vendor_void_tendency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抹零数量 的本地化字符串。
        /// </summary>
        internal static string ui_report_void_quantity_amount {
            get {
                return ResourceManager.GetString("ui_report_void_quantity_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抹零 的本地化字符串。
        /// </summary>
        internal static string ui_report_void_total {
            get {
                return ResourceManager.GetString("ui_report_void_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抹零金额 的本地化字符串。
        /// </summary>
        internal static string ui_report_void_type {
            get {
                return ResourceManager.GetString("ui_report_void_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 抹零重量 的本地化字符串。
        /// </summary>
        internal static string ui_report_void_weight_amount {
            get {
                return ResourceManager.GetString("ui_report_void_weight_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 WAN CUSTOMER ID 的本地化字符串。
        /// </summary>
        internal static string ui_report_wan_customer_id {
            get {
                return ResourceManager.GetString("ui_report_wan_customer_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 克/件 的本地化字符串。
        /// </summary>
        internal static string ui_report_weight {
            get {
                return ResourceManager.GetString("ui_report_weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 机型 的本地化字符串。
        /// </summary>
        internal static string ui_report_weight_origin_type {
            get {
                return ResourceManager.GetString("ui_report_weight_origin_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 损耗 的本地化字符串。
        /// </summary>
        internal static string ui_report_write_off {
            get {
                return ResourceManager.GetString("ui_report_write_off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 损耗数量 的本地化字符串。
        /// </summary>
        internal static string ui_report_write_off_quantity_amount {
            get {
                return ResourceManager.GetString("ui_report_write_off_quantity_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 损耗统计 的本地化字符串。
        /// </summary>
        internal static string ui_report_write_off_total {
            get {
                return ResourceManager.GetString("ui_report_write_off_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 损耗重量 的本地化字符串。
        /// </summary>
        internal static string ui_report_write_off_weight_amount {
            get {
                return ResourceManager.GetString("ui_report_write_off_weight_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 All Expansion 的本地化字符串。
        /// </summary>
        internal static string ui_role_all_expansion {
            get {
                return ResourceManager.GetString("ui_role_all_expansion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 权限 的本地化字符串。
        /// </summary>
        internal static string ui_role_right {
            get {
                return ResourceManager.GetString("ui_role_right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 权限设置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_access_rights {
            get {
                return ResourceManager.GetString("ui_scale_access_rights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 高级配置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_adv_config {
            get {
                return ResourceManager.GetString("ui_scale_adv_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备份数据库 的本地化字符串。
        /// </summary>
        internal static string ui_scale_backup_db {
            get {
                return ResourceManager.GetString("ui_scale_backup_db", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码秤配置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config {
            get {
                return ResourceManager.GetString("ui_scale_config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 高级设置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_advanced {
            get {
                return ResourceManager.GetString("ui_scale_config_advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码秤连接配置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_connectivity {
            get {
                return ResourceManager.GetString("ui_scale_config_connectivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 默认格式 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_default {
            get {
                return ResourceManager.GetString("ui_scale_config_default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 * 编辑条码编号后需要进行"注册/登记15254码"方可正确显示条码编号 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_general_label_format_edit {
            get {
                return ResourceManager.GetString("ui_scale_config_general_label_format_edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码编号 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_general_label_format_et_number {
            get {
                return ResourceManager.GetString("ui_scale_config_general_label_format_et_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商品名称2字体设置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_general_label_format_plu_name2_font {
            get {
                return ResourceManager.GetString("ui_scale_config_general_label_format_plu_name2_font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示商品信息 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_header_footer {
            get {
                return ResourceManager.GetString("ui_scale_config_header_footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小票页尾 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_header_footer_footer {
            get {
                return ResourceManager.GetString("ui_scale_config_header_footer_footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小票页头 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_header_footer_header {
            get {
                return ResourceManager.GetString("ui_scale_config_header_footer_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入菜单ID 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_input_menu_id {
            get {
                return ResourceManager.GetString("ui_scale_config_input_menu_id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 学习指导 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_learning_material {
            get {
                return ResourceManager.GetString("ui_scale_config_learning_material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 招牌值 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_mark_down {
            get {
                return ResourceManager.GetString("ui_scale_config_mark_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 绝对值 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_mark_down_absolute {
            get {
                return ResourceManager.GetString("ui_scale_config_mark_down_absolute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 百分比 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_mark_down_percentage {
            get {
                return ResourceManager.GetString("ui_scale_config_mark_down_percentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总价 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_mark_down_total_price {
            get {
                return ResourceManager.GetString("ui_scale_config_mark_down_total_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 单价 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_mark_down_unit_price {
            get {
                return ResourceManager.GetString("ui_scale_config_mark_down_unit_price", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 市场化 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_market {
            get {
                return ResourceManager.GetString("ui_scale_config_market", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 品评名称 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_market_name {
            get {
                return ResourceManager.GetString("ui_scale_config_market_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 市场先生 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_market_number {
            get {
                return ResourceManager.GetString("ui_scale_config_market_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模式 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_mode {
            get {
                return ResourceManager.GetString("ui_scale_config_mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 运行中心 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_operation_center {
            get {
                return ResourceManager.GetString("ui_scale_config_operation_center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扣减 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_password_discount {
            get {
                return ResourceManager.GetString("ui_scale_config_password_discount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管理密码 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_password_manager {
            get {
                return ResourceManager.GetString("ui_scale_config_password_manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 调价 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_password_price_change {
            get {
                return ResourceManager.GetString("ui_scale_config_password_price_change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退货 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_password_refund {
            get {
                return ResourceManager.GetString("ui_scale_config_password_refund", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 统计 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_password_report {
            get {
                return ResourceManager.GetString("ui_scale_config_password_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 校秤加密 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_password_scale {
            get {
                return ResourceManager.GetString("ui_scale_config_password_scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打印选项 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_printing {
            get {
                return ResourceManager.GetString("ui_scale_config_printing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 二维码格式设置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_qr_format {
            get {
                return ResourceManager.GetString("ui_scale_config_qr_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 报表设置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_report {
            get {
                return ResourceManager.GetString("ui_scale_config_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 条码秤 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_scale {
            get {
                return ResourceManager.GetString("ui_scale_config_scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 服务费 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_service {
            get {
                return ResourceManager.GetString("ui_scale_config_service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电子屏展示 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_slide_show {
            get {
                return ResourceManager.GetString("ui_scale_config_slide_show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电子屏外设 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_slide_show_no {
            get {
                return ResourceManager.GetString("ui_scale_config_slide_show_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 商店标志配置 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_store_logo {
            get {
                return ResourceManager.GetString("ui_scale_config_store_logo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 店铺标志 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_store_mark {
            get {
                return ResourceManager.GetString("ui_scale_config_store_mark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 标志 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_store_mark_mark {
            get {
                return ResourceManager.GetString("ui_scale_config_store_mark_mark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 安全措施 的本地化字符串。
        /// </summary>
        internal static string ui_scale_config_store_safehanding {
            get {
                return ResourceManager.GetString("ui_scale_config_store_safehanding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除文件 的本地化字符串。
        /// </summary>
        internal static string ui_scale_delete_file {
            get {
                return ResourceManager.GetString("ui_scale_delete_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 称设备IP 的本地化字符串。
        /// </summary>
        internal static string ui_scale_display_scale_ip {
            get {
                return ResourceManager.GetString("ui_scale_display_scale_ip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 展示 的本地化字符串。
        /// </summary>
        internal static string ui_scale_display_scale_name {
            get {
                return ResourceManager.GetString("ui_scale_display_scale_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 机器号 的本地化字符串。
        /// </summary>
        internal static string ui_scale_display_scale_no {
            get {
                return ResourceManager.GetString("ui_scale_display_scale_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISPLAY SCALE WAN 的本地化字符串。
        /// </summary>
        internal static string ui_scale_display_scale_wan {
            get {
                return ResourceManager.GetString("ui_scale_display_scale_wan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 浏览 的本地化字符串。
        /// </summary>
        internal static string ui_scale_explore {
            get {
                return ResourceManager.GetString("ui_scale_explore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Firmware 的本地化字符串。
        /// </summary>
        internal static string ui_scale_firmware {
            get {
                return ResourceManager.GetString("ui_scale_firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除文件 的本地化字符串。
        /// </summary>
        internal static string ui_scale_firmware_delete_file {
            get {
                return ResourceManager.GetString("ui_scale_firmware_delete_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 传送文件 的本地化字符串。
        /// </summary>
        internal static string ui_scale_firmware_transmit_file {
            get {
                return ResourceManager.GetString("ui_scale_firmware_transmit_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FIRMWARE UPDATE FAILED 的本地化字符串。
        /// </summary>
        internal static string ui_scale_firmware_update_failed {
            get {
                return ResourceManager.GetString("ui_scale_firmware_update_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升级程序 的本地化字符串。
        /// </summary>
        internal static string ui_scale_firmware_update_program {
            get {
                return ResourceManager.GetString("ui_scale_firmware_update_program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Firmware Update Success 的本地化字符串。
        /// </summary>
        internal static string ui_scale_firmware_update_success {
            get {
                return ResourceManager.GetString("ui_scale_firmware_update_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTP 的本地化字符串。
        /// </summary>
        internal static string ui_scale_ftp {
            get {
                return ResourceManager.GetString("ui_scale_ftp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 按部门分类 的本地化字符串。
        /// </summary>
        internal static string ui_scale_group_by_dept {
            get {
                return ResourceManager.GetString("ui_scale_group_by_dept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP 开始必需小于 结束 的本地化字符串。
        /// </summary>
        internal static string ui_scale_ip_begin_larger_end {
            get {
                return ResourceManager.GetString("ui_scale_ip_begin_larger_end", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否有列表不能为空 的本地化字符串。
        /// </summary>
        internal static string ui_scale_is_have {
            get {
                return ResourceManager.GetString("ui_scale_is_have", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 列表 的本地化字符串。
        /// </summary>
        internal static string ui_scale_list {
            get {
                return ResourceManager.GetString("ui_scale_list", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 锁定密码 的本地化字符串。
        /// </summary>
        internal static string ui_scale_lock_password {
            get {
                return ResourceManager.GetString("ui_scale_lock_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 管理条码秤资源文件 的本地化字符串。
        /// </summary>
        internal static string ui_scale_manager_file {
            get {
                return ResourceManager.GetString("ui_scale_manager_file", resourceCulture);
            }
        }
    }
}
