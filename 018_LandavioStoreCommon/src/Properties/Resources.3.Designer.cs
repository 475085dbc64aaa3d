namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string TXT_LABEL {
            get {
                return ResourceManager.GetString("TXT_LABEL", resourceCulture);
            }
        }
        
        internal static string TXT_LABEL_FORMAT_CHECK_M {
            get {
                return ResourceManager.GetString("TXT_LABEL_FORMAT_CHECK_M", resourceCulture);
            }
        }
        
        internal static string TXT_LABEL_NR {
            get {
                return ResourceManager.GetString("TXT_LABEL_NR", resourceCulture);
            }
        }
        
        internal static string TXT_LABEL_PRINT_OUT_M {
            get {
                return ResourceManager.GetString("TXT_LABEL_PRINT_OUT_M", resourceCulture);
            }
        }
        
        internal static string TXT_LABEL_SIZE_CHECK_M {
            get {
                return ResourceManager.GetString("TXT_LABEL_SIZE_CHECK_M", resourceCulture);
            }
        }
        
        internal static string TXT_LABEL_TOTAL_LABEL {
            get {
                return ResourceManager.GetString("TXT_LABEL_TOTAL_LABEL", resourceCulture);
            }
        }
        
        internal static string TXT_LABELPRINT_DIRECTION {
            get {
                return ResourceManager.GetString("TXT_LABELPRINT_DIRECTION", resourceCulture);
            }
        }
        
        internal static string TXT_LANGUAGE_M {
            get {
                return ResourceManager.GetString("TXT_LANGUAGE_M", resourceCulture);
            }
        }
        
        internal static string TXT_LARGESALES_M {
            get {
                return ResourceManager.GetString("TXT_LARGESALES_M", resourceCulture);
            }
        }
        
        internal static string TXT_LASTMODE {
            get {
                return ResourceManager.GetString("TXT_LASTMODE", resourceCulture);
            }
        }
        
        internal static string TXT_LEFT {
            get {
                return ResourceManager.GetString("TXT_LEFT", resourceCulture);
            }
        }
        
        internal static string TXT_LIC_Payment {
            get {
                return ResourceManager.GetString("TXT_LIC_Payment", resourceCulture);
            }
        }
        
        internal static string TXT_LICENSES_M {
            get {
                return ResourceManager.GetString("TXT_LICENSES_M", resourceCulture);
            }
        }
        
        internal static string TXT_LIFO {
            get {
                return ResourceManager.GetString("TXT_LIFO", resourceCulture);
            }
        }
        
        internal static string TXT_LINERLESS {
            get {
                return ResourceManager.GetString("TXT_LINERLESS", resourceCulture);
            }
        }
        
        internal static string TXT_LINERLESS_BLACKBAR {
            get {
                return ResourceManager.GetString("TXT_LINERLESS_BLACKBAR", resourceCulture);
            }
        }
        
        internal static string TXT_LOCAL {
            get {
                return ResourceManager.GetString("TXT_LOCAL", resourceCulture);
            }
        }
        
        internal static string TXT_LOCAL_EXPORT {
            get {
                return ResourceManager.GetString("TXT_LOCAL_EXPORT", resourceCulture);
            }
        }
        
        internal static string TXT_LOGO_M {
            get {
                return ResourceManager.GetString("TXT_LOGO_M", resourceCulture);
            }
        }
        
        internal static string TXT_LOT_NUMBER {
            get {
                return ResourceManager.GetString("TXT_LOT_NUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_LOT_NUMBER_BARCODE {
            get {
                return ResourceManager.GetString("TXT_LOT_NUMBER_BARCODE", resourceCulture);
            }
        }
        
        internal static string TXT_LOTNUMBER {
            get {
                return ResourceManager.GetString("TXT_LOTNUMBER", resourceCulture);
            }
        }
        
        internal static string TXT_LS_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_LS_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_MAG_2D_BARCODE {
            get {
                return ResourceManager.GetString("TXT_MAG_2D_BARCODE", resourceCulture);
            }
        }
        
        internal static string TXT_MAGNET_BALANCE {
            get {
                return ResourceManager.GetString("TXT_MAGNET_BALANCE", resourceCulture);
            }
        }
        
        internal static string TXT_MAGNET_BALANCE_STATUS {
            get {
                return ResourceManager.GetString("TXT_MAGNET_BALANCE_STATUS", resourceCulture);
            }
        }
        
        internal static string TXT_MANUAL {
            get {
                return ResourceManager.GetString("TXT_MANUAL", resourceCulture);
            }
        }
        
        internal static string TXT_MANUAL_FEED_LENGTH_M {
            get {
                return ResourceManager.GetString("TXT_MANUAL_FEED_LENGTH_M", resourceCulture);
            }
        }
        
        internal static string TXT_MANUALTARE_M {
            get {
                return ResourceManager.GetString("TXT_MANUALTARE_M", resourceCulture);
            }
        }
        
        internal static string TXT_MAPPING_PORT {
            get {
                return ResourceManager.GetString("TXT_MAPPING_PORT", resourceCulture);
            }
        }
        
        internal static string TXT_MARKUP {
            get {
                return ResourceManager.GetString("TXT_MARKUP", resourceCulture);
            }
        }
        
        internal static string TXT_MARKUP_ON_TOTALPRICE_M {
            get {
                return ResourceManager.GetString("TXT_MARKUP_ON_TOTALPRICE_M", resourceCulture);
            }
        }
        
        internal static string TXT_MARKUP_ON_UNITPRICE_M {
            get {
                return ResourceManager.GetString("TXT_MARKUP_ON_UNITPRICE_M", resourceCulture);
            }
        }
        
        internal static string TXT_MASK_DIRECTION {
            get {
                return ResourceManager.GetString("TXT_MASK_DIRECTION", resourceCulture);
            }
        }
        
        internal static string TXT_MASK_LENGTH {
            get {
                return ResourceManager.GetString("TXT_MASK_LENGTH", resourceCulture);
            }
        }
        
        internal static string TXT_MASK_START_POSITION {
            get {
                return ResourceManager.GetString("TXT_MASK_START_POSITION", resourceCulture);
            }
        }
        
        internal static string TXT_MEMORY_M {
            get {
                return ResourceManager.GetString("TXT_MEMORY_M", resourceCulture);
            }
        }
        
        internal static string TXT_MIN_BOOKING_WEIGHT {
            get {
                return ResourceManager.GetString("TXT_MIN_BOOKING_WEIGHT", resourceCulture);
            }
        }
        
        internal static string TXT_MIN_CHANGE_PRICE_PER {
            get {
                return ResourceManager.GetString("TXT_MIN_CHANGE_PRICE_PER", resourceCulture);
            }
        }
        
        internal static string TXT_MIN_PLU_LENGTH_M {
            get {
                return ResourceManager.GetString("TXT_MIN_PLU_LENGTH_M", resourceCulture);
            }
        }
        
        internal static string TXT_MNU_PRINTING_WIDTH {
            get {
                return ResourceManager.GetString("TXT_MNU_PRINTING_WIDTH", resourceCulture);
            }
        }
        
        internal static string TXT_MODE_KEY {
            get {
                return ResourceManager.GetString("TXT_MODE_KEY", resourceCulture);
            }
        }
        
        internal static string TXT_MODESELECT {
            get {
                return ResourceManager.GetString("TXT_MODESELECT", resourceCulture);
            }
        }
        
        internal static string TXT_MONDAY {
            get {
                return ResourceManager.GetString("TXT_MONDAY", resourceCulture);
            }
        }
        
        internal static string TXT_MONTHLY {
            get {
                return ResourceManager.GetString("TXT_MONTHLY", resourceCulture);
            }
        }
        
        internal static string TXT_MULTI_VENDOR {
            get {
                return ResourceManager.GetString("TXT_MULTI_VENDOR", resourceCulture);
            }
        }
        
        internal static string TXT_MULTICAST {
            get {
                return ResourceManager.GetString("TXT_MULTICAST", resourceCulture);
            }
        }
        
        internal static string TXT_MULTICASTGROUP_M {
            get {
                return ResourceManager.GetString("TXT_MULTICASTGROUP_M", resourceCulture);
            }
        }
        
        internal static string TXT_MULTIPLE {
            get {
                return ResourceManager.GetString("TXT_MULTIPLE", resourceCulture);
            }
        }
        
        internal static string TXT_MULTIPLE_LABEL_KEY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_MULTIPLE_LABEL_KEY_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_MULTIPLE_PAYMENT_M {
            get {
                return ResourceManager.GetString("TXT_MULTIPLE_PAYMENT_M", resourceCulture);
            }
        }
        
        internal static string TXT_MULTIPLEPRESETTARE_M {
            get {
                return ResourceManager.GetString("TXT_MULTIPLEPRESETTARE_M", resourceCulture);
            }
        }
        
        internal static string TXT_MW_PAYMENT_M {
            get {
                return ResourceManager.GetString("TXT_MW_PAYMENT_M", resourceCulture);
            }
        }
        
        internal static string TXT_NAME1 {
            get {
                return ResourceManager.GetString("TXT_NAME1", resourceCulture);
            }
        }
        
        internal static string TXT_NAME1_NAME2 {
            get {
                return ResourceManager.GetString("TXT_NAME1_NAME2", resourceCulture);
            }
        }
        
        internal static string TXT_NARROW {
            get {
                return ResourceManager.GetString("TXT_NARROW", resourceCulture);
            }
        }
        
        internal static string TXT_NET_ICON_BEHAVIOUR {
            get {
                return ResourceManager.GetString("TXT_NET_ICON_BEHAVIOUR", resourceCulture);
            }
        }
        
        internal static string TXT_NETWORK_M {
            get {
                return ResourceManager.GetString("TXT_NETWORK_M", resourceCulture);
            }
        }
        
        internal static string TXT_NETWORK_M_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_NETWORK_M_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_NEVER {
            get {
                return ResourceManager.GetString("TXT_NEVER", resourceCulture);
            }
        }
        
        internal static string TXT_NO_GAP {
            get {
                return ResourceManager.GetString("TXT_NO_GAP", resourceCulture);
            }
        }
        
        internal static string TXT_NORMAL {
            get {
                return ResourceManager.GetString("TXT_NORMAL", resourceCulture);
            }
        }
        
        internal static string TXT_NORMAL_GAP {
            get {
                return ResourceManager.GetString("TXT_NORMAL_GAP", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_INCLUDE {
            get {
                return ResourceManager.GetString("TXT_NOT_INCLUDE", resourceCulture);
            }
        }
        
        internal static string TXT_NOT_PRINT {
            get {
                return ResourceManager.GetString("TXT_NOT_PRINT", resourceCulture);
            }
        }
        
        internal static string TXT_NULL {
            get {
                return ResourceManager.GetString("TXT_NULL", resourceCulture);
            }
        }
        
        internal static string TXT_NUMERIC_KEY_ACTION_M {
            get {
                return ResourceManager.GetString("TXT_NUMERIC_KEY_ACTION_M", resourceCulture);
            }
        }
        
        internal static string TXT_NUTRI_INFO_ID {
            get {
                return ResourceManager.GetString("TXT_NUTRI_INFO_ID", resourceCulture);
            }
        }
        
        internal static string TXT_NUTRIFACTS {
            get {
                return ResourceManager.GetString("TXT_NUTRIFACTS", resourceCulture);
            }
        }
        
        internal static string TXT_NUTRITION_NR {
            get {
                return ResourceManager.GetString("TXT_NUTRITION_NR", resourceCulture);
            }
        }
        
        internal static string TXT_ODD {
            get {
                return ResourceManager.GetString("TXT_ODD", resourceCulture);
            }
        }
        
        internal static string TXT_ON_DEMAND {
            get {
                return ResourceManager.GetString("TXT_ON_DEMAND", resourceCulture);
            }
        }
        
        internal static string TXT_ON_TIME {
            get {
                return ResourceManager.GetString("TXT_ON_TIME", resourceCulture);
            }
        }
        
        internal static string TXT_OPEN_CASH_DRAWER {
            get {
                return ResourceManager.GetString("TXT_OPEN_CASH_DRAWER", resourceCulture);
            }
        }
        
        internal static string TXT_OPERATIONCENTER_M {
            get {
                return ResourceManager.GetString("TXT_OPERATIONCENTER_M", resourceCulture);
            }
        }
        
        internal static string TXT_OPT_FIT_PRINTER_HEAD {
            get {
                return ResourceManager.GetString("TXT_OPT_FIT_PRINTER_HEAD", resourceCulture);
            }
        }
        
        internal static string TXT_ORIGINALPRICE_M {
            get {
                return ResourceManager.GetString("TXT_ORIGINALPRICE_M", resourceCulture);
            }
        }
        
        internal static string TXT_OTHER_MAPPING {
            get {
                return ResourceManager.GetString("TXT_OTHER_MAPPING", resourceCulture);
            }
        }
        
        internal static string TXT_OTHERS_M {
            get {
                return ResourceManager.GetString("TXT_OTHERS_M", resourceCulture);
            }
        }
        
        internal static string TXT_OUT_HOUSE {
            get {
                return ResourceManager.GetString("TXT_OUT_HOUSE", resourceCulture);
            }
        }
        
        internal static string TXT_OUTOFPAPERCHECK {
            get {
                return ResourceManager.GetString("TXT_OUTOFPAPERCHECK", resourceCulture);
            }
        }
        
        internal static string TXT_OVERFLOW {
            get {
                return ResourceManager.GetString("TXT_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string TXT_OVERFLOWACTION_M {
            get {
                return ResourceManager.GetString("TXT_OVERFLOWACTION_M", resourceCulture);
            }
        }
        
        internal static string TXT_Overwrite_Key {
            get {
                return ResourceManager.GetString("TXT_Overwrite_Key", resourceCulture);
            }
        }
        
        internal static string TXT_OVERWRITEPRICE_M {
            get {
                return ResourceManager.GetString("TXT_OVERWRITEPRICE_M", resourceCulture);
            }
        }
        
        internal static string TXT_OVERWRITEPRICE_M_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_OVERWRITEPRICE_M_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_OVERWRITETOTALPRICE_M {
            get {
                return ResourceManager.GetString("TXT_OVERWRITETOTALPRICE_M", resourceCulture);
            }
        }
        
        internal static string TXT_OVERWRITETOTALPRICE_M_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_OVERWRITETOTALPRICE_M_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PACK_DATE_L {
            get {
                return ResourceManager.GetString("TXT_PACK_DATE_L", resourceCulture);
            }
        }
        
        internal static string TXT_PACK_DATE_TYPE {
            get {
                return ResourceManager.GetString("TXT_PACK_DATE_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_PACKDATEPRINTFLAG {
            get {
                return ResourceManager.GetString("TXT_PACKDATEPRINTFLAG", resourceCulture);
            }
        }
        
        internal static string TXT_PAPER_FEED_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PAPER_FEED_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PAPER_TYPE {
            get {
                return ResourceManager.GetString("TXT_PAPER_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_PAPERTAKEUPCHECK {
            get {
                return ResourceManager.GetString("TXT_PAPERTAKEUPCHECK", resourceCulture);
            }
        }
        
        internal static string TXT_PAPERTAKEUPCHECK_FUNCTION_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PAPERTAKEUPCHECK_FUNCTION_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PARITY {
            get {
                return ResourceManager.GetString("TXT_PARITY", resourceCulture);
            }
        }
        
        internal static string TXT_PAY_PASSWORD_INPUT {
            get {
                return ResourceManager.GetString("TXT_PAY_PASSWORD_INPUT", resourceCulture);
            }
        }
        
        internal static string TXT_PAYMENT_M {
            get {
                return ResourceManager.GetString("TXT_PAYMENT_M", resourceCulture);
            }
        }
        
        internal static string TXT_PAYMENTCLOSINGCONF_M {
            get {
                return ResourceManager.GetString("TXT_PAYMENTCLOSINGCONF_M", resourceCulture);
            }
        }
        
        internal static string TXT_PERCENT_MARKUP_M {
            get {
                return ResourceManager.GetString("TXT_PERCENT_MARKUP_M", resourceCulture);
            }
        }
        
        internal static string TXT_PERCENTDISC_M {
            get {
                return ResourceManager.GetString("TXT_PERCENTDISC_M", resourceCulture);
            }
        }
        
        internal static string TXT_PERMANENT_CHANGE_OPTION {
            get {
                return ResourceManager.GetString("TXT_PERMANENT_CHANGE_OPTION", resourceCulture);
            }
        }
        
        internal static string TXT_PLATTERTARE_M {
            get {
                return ResourceManager.GetString("TXT_PLATTERTARE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PLU {
            get {
                return ResourceManager.GetString("TXT_PLU", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_ATTRIBUTE_DISPLAY {
            get {
                return ResourceManager.GetString("TXT_PLU_ATTRIBUTE_DISPLAY", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_DISPLAY_MANAGE_M {
            get {
                return ResourceManager.GetString("TXT_PLU_DISPLAY_MANAGE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_FROM_LOCAL_INDICATOR {
            get {
                return ResourceManager.GetString("TXT_PLU_FROM_LOCAL_INDICATOR", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_FROM_SERVER_INDICATOR {
            get {
                return ResourceManager.GetString("TXT_PLU_FROM_SERVER_INDICATOR", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_IMAGE {
            get {
                return ResourceManager.GetString("TXT_PLU_IMAGE", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_MAPPING {
            get {
                return ResourceManager.GetString("TXT_PLU_MAPPING", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NAME {
            get {
                return ResourceManager.GetString("TXT_PLU_NAME", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NAME_DISPLAY {
            get {
                return ResourceManager.GetString("TXT_PLU_NAME_DISPLAY", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NAME1 {
            get {
                return ResourceManager.GetString("TXT_PLU_NAME1", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NAME1_FONT_SIZE {
            get {
                return ResourceManager.GetString("TXT_PLU_NAME1_FONT_SIZE", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NAME2 {
            get {
                return ResourceManager.GetString("TXT_PLU_NAME2", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NAME2_FONT_SIZE {
            get {
                return ResourceManager.GetString("TXT_PLU_NAME2_FONT_SIZE", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NO {
            get {
                return ResourceManager.GetString("TXT_PLU_NO", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NUM {
            get {
                return ResourceManager.GetString("TXT_PLU_NUM", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_NUMBER_FONT_SIZE {
            get {
                return ResourceManager.GetString("TXT_PLU_NUMBER_FONT_SIZE", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_PRESET_TARE_M {
            get {
                return ResourceManager.GetString("TXT_PLU_PRESET_TARE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_REVIEW {
            get {
                return ResourceManager.GetString("TXT_PLU_REVIEW", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_SEARCH {
            get {
                return ResourceManager.GetString("TXT_PLU_SEARCH", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_TRACE_MANDATORY_M {
            get {
                return ResourceManager.GetString("TXT_PLU_TRACE_MANDATORY_M", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_UNIT_PRICE {
            get {
                return ResourceManager.GetString("TXT_PLU_UNIT_PRICE", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_UNIT_PRICE_FONT_SIZE {
            get {
                return ResourceManager.GetString("TXT_PLU_UNIT_PRICE_FONT_SIZE", resourceCulture);
            }
        }
        
        internal static string TXT_PLU_UNIT_PRICE_UOM {
            get {
                return ResourceManager.GetString("TXT_PLU_UNIT_PRICE_UOM", resourceCulture);
            }
        }
        
        internal static string TXT_PLUEDITFIELD_M {
            get {
                return ResourceManager.GetString("TXT_PLUEDITFIELD_M", resourceCulture);
            }
        }
        
        internal static string TXT_PLUNUMBER_RELATEEXTRATEXT {
            get {
                return ResourceManager.GetString("TXT_PLUNUMBER_RELATEEXTRATEXT", resourceCulture);
            }
        }
        
        internal static string TXT_PORT_M {
            get {
                return ResourceManager.GetString("TXT_PORT_M", resourceCulture);
            }
        }
        
        internal static string TXT_PORT_TYPE {
            get {
                return ResourceManager.GetString("TXT_PORT_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_POWERMGMT_M {
            get {
                return ResourceManager.GetString("TXT_POWERMGMT_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRECIOUS_GOODS_PRICE {
            get {
                return ResourceManager.GetString("TXT_PRECIOUS_GOODS_PRICE", resourceCulture);
            }
        }
        
        internal static string TXT_PREPACK {
            get {
                return ResourceManager.GetString("TXT_PREPACK", resourceCulture);
            }
        }
        
        internal static string TXT_PREPACK_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PREPACK_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PREPACKCONFIGURATION {
            get {
                return ResourceManager.GetString("TXT_PREPACKCONFIGURATION", resourceCulture);
            }
        }
        
        internal static string TXT_PRESET_CATE {
            get {
                return ResourceManager.GetString("TXT_PRESET_CATE", resourceCulture);
            }
        }
        
        internal static string TXT_PRESET_KEYMAP_LOCK {
            get {
                return ResourceManager.GetString("TXT_PRESET_KEYMAP_LOCK", resourceCulture);
            }
        }
        
        internal static string TXT_PRESET_LAYOUT {
            get {
                return ResourceManager.GetString("TXT_PRESET_LAYOUT", resourceCulture);
            }
        }
        
        internal static string TXT_PRESET_LAYOUT_SYNC_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PRESET_LAYOUT_SYNC_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PRESETKEY_CONTENTS {
            get {
                return ResourceManager.GetString("TXT_PRESETKEY_CONTENTS", resourceCulture);
            }
        }
        
        internal static string TXT_PRESETTARE_M {
            get {
                return ResourceManager.GetString("TXT_PRESETTARE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRESETTATE_M {
            get {
                return ResourceManager.GetString("TXT_PRESETTATE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRICE_EDIT_LOG {
            get {
                return ResourceManager.GetString("TXT_PRICE_EDIT_LOG", resourceCulture);
            }
        }
        
        internal static string TXT_PRICE_M {
            get {
                return ResourceManager.GetString("TXT_PRICE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRICE_OVERWRITE {
            get {
                return ResourceManager.GetString("TXT_PRICE_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string TXT_PRICE_OVERWRITE_PRINT_INDICATOR_M {
            get {
                return ResourceManager.GetString("TXT_PRICE_OVERWRITE_PRINT_INDICATOR_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRIMARY_TARE_M {
            get {
                return ResourceManager.GetString("TXT_PRIMARY_TARE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_LANGUAGE_M {
            get {
                return ResourceManager.GetString("TXT_PRINT_LANGUAGE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_LICENSE_STATE_M {
            get {
                return ResourceManager.GetString("TXT_PRINT_LICENSE_STATE_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_TODAY {
            get {
                return ResourceManager.GetString("TXT_PRINT_TODAY", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_TYPE {
            get {
                return ResourceManager.GetString("TXT_PRINT_TYPE", resourceCulture);
            }
        }
        
        internal static string TXT_PRINT_TYPE_CHANGE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PRINT_TYPE_CHANGE_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTCONTENT_M {
            get {
                return ResourceManager.GetString("TXT_PRINTCONTENT_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTCOPY_M {
            get {
                return ResourceManager.GetString("TXT_PRINTCOPY_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTER {
            get {
                return ResourceManager.GetString("TXT_PRINTER", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTER_CONFIGURATION {
            get {
                return ResourceManager.GetString("TXT_PRINTER_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTERCONF_M {
            get {
                return ResourceManager.GetString("TXT_PRINTERCONF_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTERCONTRAST_M {
            get {
                return ResourceManager.GetString("TXT_PRINTERCONTRAST_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTERSPEED_M {
            get {
                return ResourceManager.GetString("TXT_PRINTERSPEED_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTING_M {
            get {
                return ResourceManager.GetString("TXT_PRINTING_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTINGEFFECTTEST {
            get {
                return ResourceManager.GetString("TXT_PRINTINGEFFECTTEST", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTOUT_M {
            get {
                return ResourceManager.GetString("TXT_PRINTOUT_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTOUT_REVERSE_INFO {
            get {
                return ResourceManager.GetString("TXT_PRINTOUT_REVERSE_INFO", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTSUBTOTAL_M {
            get {
                return ResourceManager.GetString("TXT_PRINTSUBTOTAL_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTSYSINFO_M {
            get {
                return ResourceManager.GetString("TXT_PRINTSYSINFO_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTTALON_M {
            get {
                return ResourceManager.GetString("TXT_PRINTTALON_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTVAT_M {
            get {
                return ResourceManager.GetString("TXT_PRINTVAT_M", resourceCulture);
            }
        }
        
        internal static string TXT_PRINTVOID_M {
            get {
                return ResourceManager.GetString("TXT_PRINTVOID_M", resourceCulture);
            }
        }
        
        internal static string TXT_PROHIBIT_INC_TOTAL_PRICE {
            get {
                return ResourceManager.GetString("TXT_PROHIBIT_INC_TOTAL_PRICE", resourceCulture);
            }
        }
        
        internal static string TXT_PROHIBIT_INC_UNIT_PRICE {
            get {
                return ResourceManager.GetString("TXT_PROHIBIT_INC_UNIT_PRICE", resourceCulture);
            }
        }
        
        internal static string TXT_PUBLIC_TRACE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PUBLIC_TRACE_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_PUBLIC_TRACE_SELECT_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_PUBLIC_TRACE_SELECT_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_RECALL_KEY_TIMEOUT {
            get {
                return ResourceManager.GetString("TXT_RECALL_KEY_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string TXT_RECALL_SOURCE_CHANGE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_RECALL_SOURCE_CHANGE_FreshBasePlus", resourceCulture);
            }
        }
        
        internal static string TXT_RECORD_QTY_FOR_EACH_ID_M {
            get {
                return ResourceManager.GetString("TXT_RECORD_QTY_FOR_EACH_ID_M", resourceCulture);
            }
        }
        
        internal static string TXT_RECORDWEIGHT_BYCOUNT_M {
            get {
                return ResourceManager.GetString("TXT_RECORDWEIGHT_BYCOUNT_M", resourceCulture);
            }
        }
        
        internal static string TXT_RED_CONFIG_M {
            get {
                return ResourceManager.GetString("TXT_RED_CONFIG_M", resourceCulture);
            }
        }
        
        internal static string TXT_RED_STATUS {
            get {
                return ResourceManager.GetString("TXT_RED_STATUS", resourceCulture);
            }
        }
        
        internal static string TXT_REFRESH_TIME_M {
            get {
                return ResourceManager.GetString("TXT_REFRESH_TIME_M", resourceCulture);
            }
        }
        
        internal static string TXT_REFUND_M {
            get {
                return ResourceManager.GetString("TXT_REFUND_M", resourceCulture);
            }
        }
        
        internal static string TXT_REMOTE {
            get {
                return ResourceManager.GetString("TXT_REMOTE", resourceCulture);
            }
        }
        
        internal static string TXT_REMOTE_AND_LOCAL {
            get {
                return ResourceManager.GetString("TXT_REMOTE_AND_LOCAL", resourceCulture);
            }
        }
        
        internal static string TXT_REOPENSALESSLIP_M {
            get {
                return ResourceManager.GetString("TXT_REOPENSALESSLIP_M", resourceCulture);
            }
        }
        
        internal static string TXT_REQUEST_INCLUDE_SCALEINFO_M {
            get {
                return ResourceManager.GetString("TXT_REQUEST_INCLUDE_SCALEINFO_M", resourceCulture);
            }
        }
        
        internal static string TXT_RESET_M {
            get {
                return ResourceManager.GetString("TXT_RESET_M", resourceCulture);
            }
        }
    }
}
