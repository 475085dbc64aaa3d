namespace Landavio.Store.Common.Properties {
    internal partial class Resources {

        internal static string TXT_RETRIEVE_FROM_DOMAIN {
            get {
                return ResourceManager.GetString("TXT_RETRIEVE_FROM_DOMAIN", resourceCulture);
            }
        }

        internal static string TXT_RETRIEVE_FROM_IP {
            get {
                return ResourceManager.GetString("TXT_RETRIEVE_FROM_IP", resourceCulture);
            }
        }

        internal static string TXT_RETRIEVEAUTO {
            get {
                return ResourceManager.GetString("TXT_RETRIEVEAUTO", resourceCulture);
            }
        }

        internal static string TXT_REVERSE {
            get {
                return ResourceManager.GetString("TXT_REVERSE", resourceCulture);
            }
        }

        internal static string TXT_RFID_BALANCE_M {
            get {
                return ResourceManager.GetString("TXT_RFID_BALANCE_M", resourceCulture);
            }
        }

        internal static string TXT_RFIDBALANCE_STATUS_M {
            get {
                return ResourceManager.GetString("TXT_RFIDBALANCE_STATUS_M", resourceCulture);
            }
        }

        internal static string TXT_RIGHT {
            get {
                return ResourceManager.GetString("TXT_RIGHT", resourceCulture);
            }
        }

        internal static string TXT_ROLLBACK {
            get {
                return ResourceManager.GetString("TXT_ROLLBACK", resourceCulture);
            }
        }

        internal static string TXT_ROLLBACKOFFSET {
            get {
                return ResourceManager.GetString("TXT_ROLLBACKOFFSET", resourceCulture);
            }
        }

        internal static string TXT_ROUNDING_M {
            get {
                return ResourceManager.GetString("TXT_ROUNDING_M", resourceCulture);
            }
        }

        internal static string TXT_RPT_PLU_REPORT_TODAY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_RPT_PLU_REPORT_TODAY_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_RPT_SALES {
            get {
                return ResourceManager.GetString("TXT_RPT_SALES", resourceCulture);
            }
        }

        internal static string TXT_RPT_SALES_REPORT_TODAY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_RPT_SALES_REPORT_TODAY_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_RPT_VENDOR_REPORT_TODAY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_RPT_VENDOR_REPORT_TODAY_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_RUNNING_MESSAGE_M {
            get {
                return ResourceManager.GetString("TXT_RUNNING_MESSAGE_M", resourceCulture);
            }
        }

        internal static string TXT_SALES_CONFIGURATION {
            get {
                return ResourceManager.GetString("TXT_SALES_CONFIGURATION", resourceCulture);
            }
        }

        internal static string TXT_SALESSLIP_M {
            get {
                return ResourceManager.GetString("TXT_SALESSLIP_M", resourceCulture);
            }
        }

        internal static string TXT_SAME_AS_NUMERIC_KEY_ACTION {
            get {
                return ResourceManager.GetString("TXT_SAME_AS_NUMERIC_KEY_ACTION", resourceCulture);
            }
        }

        internal static string TXT_SAME_SETTING_AS_VIP_SERVER {
            get {
                return ResourceManager.GetString("TXT_SAME_SETTING_AS_VIP_SERVER", resourceCulture);
            }
        }

        internal static string TXT_SARP_SERVER {
            get {
                return ResourceManager.GetString("TXT_SARP_SERVER", resourceCulture);
            }
        }

        internal static string TXT_SARP_SERVICE {
            get {
                return ResourceManager.GetString("TXT_SARP_SERVICE", resourceCulture);
            }
        }

        internal static string TXT_SAVE_UNIT_PRICE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_SAVE_UNIT_PRICE_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_SCALEINFO_M {
            get {
                return ResourceManager.GetString("TXT_SCALEINFO_M", resourceCulture);
            }
        }

        internal static string TXT_SCANNER_M {
            get {
                return ResourceManager.GetString("TXT_SCANNER_M", resourceCulture);
            }
        }

        internal static string TXT_SCANNER_STATUS {
            get {
                return ResourceManager.GetString("TXT_SCANNER_STATUS", resourceCulture);
            }
        }

        internal static string TXT_SEARCH_FUNCTION {
            get {
                return ResourceManager.GetString("TXT_SEARCH_FUNCTION", resourceCulture);
            }
        }

        internal static string TXT_SEARCH_PRESET {
            get {
                return ResourceManager.GetString("TXT_SEARCH_PRESET", resourceCulture);
            }
        }

        internal static string TXT_SEARCH_RANGE {
            get {
                return ResourceManager.GetString("TXT_SEARCH_RANGE", resourceCulture);
            }
        }

        internal static string TXT_SEARCH_SCREEN {
            get {
                return ResourceManager.GetString("TXT_SEARCH_SCREEN", resourceCulture);
            }
        }

        internal static string TXT_SECONDPRICE {
            get {
                return ResourceManager.GetString("TXT_SECONDPRICE", resourceCulture);
            }
        }

        internal static string TXT_SELECT_INPUT_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_SELECT_INPUT_TYPE_M", resourceCulture);
            }
        }

        internal static string TXT_SELECT_SUITABLE_ONE {
            get {
                return ResourceManager.GetString("TXT_SELECT_SUITABLE_ONE", resourceCulture);
            }
        }

        internal static string TXT_SELF_SERVICE {
            get {
                return ResourceManager.GetString("TXT_SELF_SERVICE", resourceCulture);
            }
        }

        internal static string TXT_SELFSERVICECONF {
            get {
                return ResourceManager.GetString("TXT_SELFSERVICECONF", resourceCulture);
            }
        }

        internal static string TXT_SELLBY_M {
            get {
                return ResourceManager.GetString("TXT_SELLBY_M", resourceCulture);
            }
        }

        internal static string TXT_SELLBYDATETYPE {
            get {
                return ResourceManager.GetString("TXT_SELLBYDATETYPE", resourceCulture);
            }
        }

        internal static string TXT_SELLBYPRINTFLAG {
            get {
                return ResourceManager.GetString("TXT_SELLBYPRINTFLAG", resourceCulture);
            }
        }

        internal static string TXT_SEND_INTERVAL {
            get {
                return ResourceManager.GetString("TXT_SEND_INTERVAL", resourceCulture);
            }
        }

        internal static string TXT_SERVER {
            get {
                return ResourceManager.GetString("TXT_SERVER", resourceCulture);
            }
        }

        internal static string TXT_SERVER_DOMAIN_NAME_M {
            get {
                return ResourceManager.GetString("TXT_SERVER_DOMAIN_NAME_M", resourceCulture);
            }
        }

        internal static string TXT_SERVER_IP {
            get {
                return ResourceManager.GetString("TXT_SERVER_IP", resourceCulture);
            }
        }

        internal static string TXT_SERVER_PORT {
            get {
                return ResourceManager.GetString("TXT_SERVER_PORT", resourceCulture);
            }
        }

        internal static string TXT_SERVER_SETTING_OPTION {
            get {
                return ResourceManager.GetString("TXT_SERVER_SETTING_OPTION", resourceCulture);
            }
        }

        internal static string TXT_SERVER_TYPE {
            get {
                return ResourceManager.GetString("TXT_SERVER_TYPE", resourceCulture);
            }
        }

        internal static string TXT_SERVICES_M {
            get {
                return ResourceManager.GetString("TXT_SERVICES_M", resourceCulture);
            }
        }

        internal static string TXT_SHORTCODE {
            get {
                return ResourceManager.GetString("TXT_SHORTCODE", resourceCulture);
            }
        }

        internal static string TXT_SHOW_ALL {
            get {
                return ResourceManager.GetString("TXT_SHOW_ALL", resourceCulture);
            }
        }

        internal static string TXT_SHUTDOWN_SOUND {
            get {
                return ResourceManager.GetString("TXT_SHUTDOWN_SOUND", resourceCulture);
            }
        }

        internal static string TXT_SINGLE_VENDOR {
            get {
                return ResourceManager.GetString("TXT_SINGLE_VENDOR", resourceCulture);
            }
        }

        internal static string TXT_SINGLELOG {
            get {
                return ResourceManager.GetString("TXT_SINGLELOG", resourceCulture);
            }
        }

        internal static string TXT_SKIN_M {
            get {
                return ResourceManager.GetString("TXT_SKIN_M", resourceCulture);
            }
        }

        internal static string TXT_SKIP_PAYMENT_M {
            get {
                return ResourceManager.GetString("TXT_SKIP_PAYMENT_M", resourceCulture);
            }
        }

        internal static string TXT_SLOW {
            get {
                return ResourceManager.GetString("TXT_SLOW", resourceCulture);
            }
        }

        internal static string TXT_SOCIAL_CONFIG_M {
            get {
                return ResourceManager.GetString("TXT_SOCIAL_CONFIG_M", resourceCulture);
            }
        }

        internal static string TXT_SORT_METHOD_M {
            get {
                return ResourceManager.GetString("TXT_SORT_METHOD_M", resourceCulture);
            }
        }

        internal static string TXT_SOUND {
            get {
                return ResourceManager.GetString("TXT_SOUND", resourceCulture);
            }
        }

        internal static string TXT_SPECIFIC_CATEGORY_PAGE {
            get {
                return ResourceManager.GetString("TXT_SPECIFIC_CATEGORY_PAGE", resourceCulture);
            }
        }

        internal static string TXT_STAGGERED_PRICE_LEVELS_M {
            get {
                return ResourceManager.GetString("TXT_STAGGERED_PRICE_LEVELS_M", resourceCulture);
            }
        }

        internal static string TXT_STAR_KEY {
            get {
                return ResourceManager.GetString("TXT_STAR_KEY", resourceCulture);
            }
        }

        internal static string TXT_STARTMODE {
            get {
                return ResourceManager.GetString("TXT_STARTMODE", resourceCulture);
            }
        }

        internal static string TXT_STARTUP_SOUND {
            get {
                return ResourceManager.GetString("TXT_STARTUP_SOUND", resourceCulture);
            }
        }

        internal static string TXT_STATIC {
            get {
                return ResourceManager.GetString("TXT_STATIC", resourceCulture);
            }
        }

        internal static string TXT_STOP {
            get {
                return ResourceManager.GetString("TXT_STOP", resourceCulture);
            }
        }

        internal static string TXT_STOPBITS {
            get {
                return ResourceManager.GetString("TXT_STOPBITS", resourceCulture);
            }
        }

        internal static string TXT_STOREINFO_M {
            get {
                return ResourceManager.GetString("TXT_STOREINFO_M", resourceCulture);
            }
        }

        internal static string TXT_STRIPPAPER {
            get {
                return ResourceManager.GetString("TXT_STRIPPAPER", resourceCulture);
            }
        }

        internal static string TXT_SUBTOTAL1_M {
            get {
                return ResourceManager.GetString("TXT_SUBTOTAL1_M", resourceCulture);
            }
        }

        internal static string TXT_SUBTOTAL2_M {
            get {
                return ResourceManager.GetString("TXT_SUBTOTAL2_M", resourceCulture);
            }
        }

        internal static string TXT_SUNDAY {
            get {
                return ResourceManager.GetString("TXT_SUNDAY", resourceCulture);
            }
        }

        internal static string TXT_SUNLIGHT {
            get {
                return ResourceManager.GetString("TXT_SUNLIGHT", resourceCulture);
            }
        }

        internal static string TXT_SUPERVISION_LOG_SERVER_M {
            get {
                return ResourceManager.GetString("TXT_SUPERVISION_LOG_SERVER_M", resourceCulture);
            }
        }

        internal static string TXT_SUSPEND_M {
            get {
                return ResourceManager.GetString("TXT_SUSPEND_M", resourceCulture);
            }
        }

        internal static string TXT_SWITCH_OFF {
            get {
                return ResourceManager.GetString("TXT_SWITCH_OFF", resourceCulture);
            }
        }

        internal static string TXT_SWITCH_PLU_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_SWITCH_PLU_TYPE_M", resourceCulture);
            }
        }

        internal static string TXT_SYSTEM_M {
            get {
                return ResourceManager.GetString("TXT_SYSTEM_M", resourceCulture);
            }
        }

        internal static string TXT_TARE_AND_PLU {
            get {
                return ResourceManager.GetString("TXT_TARE_AND_PLU", resourceCulture);
            }
        }

        internal static string TXT_TARE_LIST_VIEW_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_TARE_LIST_VIEW_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_TARE_M {
            get {
                return ResourceManager.GetString("TXT_TARE_M", resourceCulture);
            }
        }

        internal static string TXT_TARE_ONLY {
            get {
                return ResourceManager.GetString("TXT_TARE_ONLY", resourceCulture);
            }
        }

        internal static string TXT_TARGET_WEIGHT_MODE {
            get {
                return ResourceManager.GetString("TXT_TARGET_WEIGHT_MODE", resourceCulture);
            }
        }

        internal static string TXT_TARGET_WEIGHT_MODE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_TARGET_WEIGHT_MODE_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_TCP_M {
            get {
                return ResourceManager.GetString("TXT_TCP_M", resourceCulture);
            }
        }

        internal static string TXT_TCPPORT_M {
            get {
                return ResourceManager.GetString("TXT_TCPPORT_M", resourceCulture);
            }
        }

        internal static string TXT_TEMPTOOHOTCHECK {
            get {
                return ResourceManager.GetString("TXT_TEMPTOOHOTCHECK", resourceCulture);
            }
        }

        internal static string TXT_THERMOPAPER {
            get {
                return ResourceManager.GetString("TXT_THERMOPAPER", resourceCulture);
            }
        }

        internal static string TXT_TICKET {
            get {
                return ResourceManager.GetString("TXT_TICKET", resourceCulture);
            }
        }

        internal static string TXT_TICKET_BY_DEPARTMENT {
            get {
                return ResourceManager.GetString("TXT_TICKET_BY_DEPARTMENT", resourceCulture);
            }
        }

        internal static string TXT_TICKET_CONFIGURATION {
            get {
                return ResourceManager.GetString("TXT_TICKET_CONFIGURATION", resourceCulture);
            }
        }

        internal static string TXT_TICKET_DUPLICATION {
            get {
                return ResourceManager.GetString("TXT_TICKET_DUPLICATION", resourceCulture);
            }
        }

        internal static string TXT_TICKET_FEED_LENGTH_M {
            get {
                return ResourceManager.GetString("TXT_TICKET_FEED_LENGTH_M", resourceCulture);
            }
        }

        internal static string TXT_TICKETMAXCOUNTER_M {
            get {
                return ResourceManager.GetString("TXT_TICKETMAXCOUNTER_M", resourceCulture);
            }
        }

        internal static string TXT_TICKETNO_M {
            get {
                return ResourceManager.GetString("TXT_TICKETNO_M", resourceCulture);
            }
        }

        internal static string TXT_TICKETSTARTNO_M {
            get {
                return ResourceManager.GetString("TXT_TICKETSTARTNO_M", resourceCulture);
            }
        }

        internal static string TXT_TIMEDATELANGUAGE_M {
            get {
                return ResourceManager.GetString("TXT_TIMEDATELANGUAGE_M", resourceCulture);
            }
        }

        internal static string TXT_TIMEFORMAT_M {
            get {
                return ResourceManager.GetString("TXT_TIMEFORMAT_M", resourceCulture);
            }
        }

        internal static string TXT_TIMELANGUAGE_M {
            get {
                return ResourceManager.GetString("TXT_TIMELANGUAGE_M", resourceCulture);
            }
        }

        internal static string TXT_TIMEOUT {
            get {
                return ResourceManager.GetString("TXT_TIMEOUT", resourceCulture);
            }
        }

        internal static string TXT_TLOGSERVER {
            get {
                return ResourceManager.GetString("TXT_TLOGSERVER", resourceCulture);
            }
        }

        internal static string TXT_TLOGSERVICETYPE_M {
            get {
                return ResourceManager.GetString("TXT_TLOGSERVICETYPE_M", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_LABEL {
            get {
                return ResourceManager.GetString("TXT_TOTAL_LABEL", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_LABEL_LIMIT {
            get {
                return ResourceManager.GetString("TXT_TOTAL_LABEL_LIMIT", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_PRICE_DISC_PRINT_INDICATOR_M {
            get {
                return ResourceManager.GetString("TXT_TOTAL_PRICE_DISC_PRINT_INDICATOR_M", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_PRICE_MARKUP_PRINT_INDICATOR_M {
            get {
                return ResourceManager.GetString("TXT_TOTAL_PRICE_MARKUP_PRINT_INDICATOR_M", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_PRICE_OVERWRITE_PRINT_INDICATOR_M {
            get {
                return ResourceManager.GetString("TXT_TOTAL_PRICE_OVERWRITE_PRINT_INDICATOR_M", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_SALES_WITHOUTROUNDING {
            get {
                return ResourceManager.GetString("TXT_TOTAL_SALES_WITHOUTROUNDING", resourceCulture);
            }
        }

        internal static string TXT_TOTAL_SAVINGS {
            get {
                return ResourceManager.GetString("TXT_TOTAL_SAVINGS", resourceCulture);
            }
        }

        internal static string TXT_TOTALPRICEZERO_M {
            get {
                return ResourceManager.GetString("TXT_TOTALPRICEZERO_M", resourceCulture);
            }
        }

        internal static string TXT_TRACE_DEF_SELECTION_M {
            get {
                return ResourceManager.GetString("TXT_TRACE_DEF_SELECTION_M", resourceCulture);
            }
        }

        internal static string TXT_TRACE_DISPLAY_SORT_M {
            get {
                return ResourceManager.GetString("TXT_TRACE_DISPLAY_SORT_M", resourceCulture);
            }
        }

        internal static string TXT_TRACE_PUBLIC_PRINT_OPTION_M {
            get {
                return ResourceManager.GetString("TXT_TRACE_PUBLIC_PRINT_OPTION_M", resourceCulture);
            }
        }

        internal static string TXT_TRACEABILITY_M {
            get {
                return ResourceManager.GetString("TXT_TRACEABILITY_M", resourceCulture);
            }
        }

        internal static string TXT_TRACEABILITY_SELECT_INPUT_TYPE {
            get {
                return ResourceManager.GetString("TXT_TRACEABILITY_SELECT_INPUT_TYPE", resourceCulture);
            }
        }

        internal static string TXT_TRACEINFOID {
            get {
                return ResourceManager.GetString("TXT_TRACEINFOID", resourceCulture);
            }
        }

        internal static string TXT_TRACEINFOID_AUTOLINK_M {
            get {
                return ResourceManager.GetString("TXT_TRACEINFOID_AUTOLINK_M", resourceCulture);
            }
        }

        internal static string TXT_TRAINING_INFO_M {
            get {
                return ResourceManager.GetString("TXT_TRAINING_INFO_M", resourceCulture);
            }
        }

        internal static string TXT_TRAINING_M {
            get {
                return ResourceManager.GetString("TXT_TRAINING_M", resourceCulture);
            }
        }

        internal static string TXT_TRIGGER_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_TRIGGER_TYPE_M", resourceCulture);
            }
        }

        internal static string TXT_TWOSEGSCHECKSUM {
            get {
                return ResourceManager.GetString("TXT_TWOSEGSCHECKSUM", resourceCulture);
            }
        }

        internal static string TXT_TXT_FONT_SIZE_AUTOMATIC_ADJUST {
            get {
                return ResourceManager.GetString("TXT_TXT_FONT_SIZE_AUTOMATIC_ADJUST", resourceCulture);
            }
        }

        internal static string TXT_UDP_M {
            get {
                return ResourceManager.GetString("TXT_UDP_M", resourceCulture);
            }
        }

        internal static string TXT_UDPPORT_M {
            get {
                return ResourceManager.GetString("TXT_UDPPORT_M", resourceCulture);
            }
        }

        internal static string TXT_UNION_CONFIG_M {
            get {
                return ResourceManager.GetString("TXT_UNION_CONFIG_M", resourceCulture);
            }
        }

        internal static string TXT_UNIONPAY_STATUS {
            get {
                return ResourceManager.GetString("TXT_UNIONPAY_STATUS", resourceCulture);
            }
        }

        internal static string TXT_UNIT_OF_MEASURES {
            get {
                return ResourceManager.GetString("TXT_UNIT_OF_MEASURES", resourceCulture);
            }
        }

        internal static string TXT_UNIT_PRICE_DISC_PRINT_INDICATOR_M {
            get {
                return ResourceManager.GetString("TXT_UNIT_PRICE_DISC_PRINT_INDICATOR_M", resourceCulture);
            }
        }

        internal static string TXT_UNIT_PRICE_MARKUP_PRINT_INDICATOR_M {
            get {
                return ResourceManager.GetString("TXT_UNIT_PRICE_MARKUP_PRINT_INDICATOR_M", resourceCulture);
            }
        }

        internal static string TXT_UPDATE {
            get {
                return ResourceManager.GetString("TXT_UPDATE", resourceCulture);
            }
        }

        internal static string TXT_UPDATE_TO_SERVER_M {
            get {
                return ResourceManager.GetString("TXT_UPDATE_TO_SERVER_M", resourceCulture);
            }
        }

        internal static string TXT_UPTOPLU {
            get {
                return ResourceManager.GetString("TXT_UPTOPLU", resourceCulture);
            }
        }

        internal static string TXT_USB_BACKUP_OPTION_M {
            get {
                return ResourceManager.GetString("TXT_USB_BACKUP_OPTION_M", resourceCulture);
            }
        }

        internal static string TXT_USB_M {
            get {
                return ResourceManager.GetString("TXT_USB_M", resourceCulture);
            }
        }

        internal static string TXT_USB_RESTORE_OPTION_M {
            get {
                return ResourceManager.GetString("TXT_USB_RESTORE_OPTION_M", resourceCulture);
            }
        }

        internal static string TXT_USEBY_M {
            get {
                return ResourceManager.GetString("TXT_USEBY_M", resourceCulture);
            }
        }

        internal static string TXT_USEBYDATETYPE {
            get {
                return ResourceManager.GetString("TXT_USEBYDATETYPE", resourceCulture);
            }
        }

        internal static string TXT_USEBYPRINTFLAG {
            get {
                return ResourceManager.GetString("TXT_USEBYPRINTFLAG", resourceCulture);
            }
        }

        internal static string TXT_V_KEY_M {
            get {
                return ResourceManager.GetString("TXT_V_KEY_M", resourceCulture);
            }
        }

        internal static string TXT_V_PLUS_VENDORID {
            get {
                return ResourceManager.GetString("TXT_V_PLUS_VENDORID", resourceCulture);
            }
        }

        internal static string TXT_VAT_M {
            get {
                return ResourceManager.GetString("TXT_VAT_M", resourceCulture);
            }
        }

        internal static string TXT_VENDOR {
            get {
                return ResourceManager.GetString("TXT_VENDOR", resourceCulture);
            }
        }

        internal static string TXT_VENDOR_AUTO_LOGOUT_TIME {
            get {
                return ResourceManager.GetString("TXT_VENDOR_AUTO_LOGOUT_TIME", resourceCulture);
            }
        }

        internal static string TXT_VENDOR_COUNT {
            get {
                return ResourceManager.GetString("TXT_VENDOR_COUNT", resourceCulture);
            }
        }

        internal static string TXT_VENDOR_GROUP {
            get {
                return ResourceManager.GetString("TXT_VENDOR_GROUP", resourceCulture);
            }
        }

        internal static string TXT_VENDOR_KEY_M {
            get {
                return ResourceManager.GetString("TXT_VENDOR_KEY_M", resourceCulture);
            }
        }

        internal static string TXT_VENDOR_M {
            get {
                return ResourceManager.GetString("TXT_VENDOR_M", resourceCulture);
            }
        }

        internal static string TXT_VENDOR_MODE {
            get {
                return ResourceManager.GetString("TXT_VENDOR_MODE", resourceCulture);
            }
        }

        internal static string TXT_VENDORINFO_M {
            get {
                return ResourceManager.GetString("TXT_VENDORINFO_M", resourceCulture);
            }
        }

        internal static string TXT_VIDEO_MIXER_IP_M {
            get {
                return ResourceManager.GetString("TXT_VIDEO_MIXER_IP_M", resourceCulture);
            }
        }

        internal static string TXT_VIDEO_MIXER_STATUS_M {
            get {
                return ResourceManager.GetString("TXT_VIDEO_MIXER_STATUS_M", resourceCulture);
            }
        }

        internal static string TXT_VIP {
            get {
                return ResourceManager.GetString("TXT_VIP", resourceCulture);
            }
        }

        internal static string TXT_VIP_DRIVER {
            get {
                return ResourceManager.GetString("TXT_VIP_DRIVER", resourceCulture);
            }
        }

        internal static string TXT_VIP_SERVER_SETTINGS {
            get {
                return ResourceManager.GetString("TXT_VIP_SERVER_SETTINGS", resourceCulture);
            }
        }

        internal static string TXT_VIP_VIA_POS_CONFIG_M {
            get {
                return ResourceManager.GetString("TXT_VIP_VIA_POS_CONFIG_M", resourceCulture);
            }
        }

        internal static string TXT_VIPVIAPOS_STATUS_M {
            get {
                return ResourceManager.GetString("TXT_VIPVIAPOS_STATUS_M", resourceCulture);
            }
        }

        internal static string TXT_VOID_M {
            get {
                return ResourceManager.GetString("TXT_VOID_M", resourceCulture);
            }
        }

        internal static string TXT_WEEKLY {
            get {
                return ResourceManager.GetString("TXT_WEEKLY", resourceCulture);
            }
        }

        internal static string TXT_WEIGHT_BY_COUNT_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_WEIGHT_BY_COUNT_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_WEIGHT_CHANGED {
            get {
                return ResourceManager.GetString("TXT_WEIGHT_CHANGED", resourceCulture);
            }
        }

        internal static string TXT_WEIGHT_STATE_FOR_BOOKING_M {
            get {
                return ResourceManager.GetString("TXT_WEIGHT_STATE_FOR_BOOKING_M", resourceCulture);
            }
        }

        internal static string TXT_WIDE {
            get {
                return ResourceManager.GetString("TXT_WIDE", resourceCulture);
            }
        }

        internal static string TXT_WRITEOFF_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_WRITEOFF_FreshBasePlus", resourceCulture);
            }
        }

        internal static string TXT_ZERO_DAY_MEAN_M {
            get {
                return ResourceManager.GetString("TXT_ZERO_DAY_MEAN_M", resourceCulture);
            }
        }

        internal static string TXT_ZERO_TARE_PRINT_M {
            get {
                return ResourceManager.GetString("TXT_ZERO_TARE_PRINT_M", resourceCulture);
            }
        }

        internal static string ui_backup_diff_scale_data {
            get {
                return ResourceManager.GetString("ui_backup_diff_scale_data", resourceCulture);
            }
        }

        internal static string ui_backup_file_name {
            get {
                return ResourceManager.GetString("ui_backup_file_name", resourceCulture);
            }
        }

        internal static string ui_backup_path {
            get {
                return ResourceManager.GetString("ui_backup_path", resourceCulture);
            }
        }

        internal static string ui_barcode_advanced_cell {
            get {
                return ResourceManager.GetString("ui_barcode_advanced_cell", resourceCulture);
            }
        }

        internal static string ui_barcode_eol {
            get {
                return ResourceManager.GetString("ui_barcode_eol", resourceCulture);
            }
        }

        internal static string ui_barcode_format_aligment {
            get {
                return ResourceManager.GetString("ui_barcode_format_aligment", resourceCulture);
            }
        }

        internal static string ui_barcode_format_aligment_right {
            get {
                return ResourceManager.GetString("ui_barcode_format_aligment_right", resourceCulture);
            }
        }

        internal static string ui_barcode_format_basic_unit {
            get {
                return ResourceManager.GetString("ui_barcode_format_basic_unit", resourceCulture);
            }
        }

        internal static string ui_barcode_format_check_sum_type {
            get {
                return ResourceManager.GetString("ui_barcode_format_check_sum_type", resourceCulture);
            }
        }

        internal static string ui_barcode_format_check_sum_type_end {
            get {
                return ResourceManager.GetString("ui_barcode_format_check_sum_type_end", resourceCulture);
            }
        }

        internal static string ui_barcode_format_check_sum_type_normal {
            get {
                return ResourceManager.GetString("ui_barcode_format_check_sum_type_normal", resourceCulture);
            }
        }

        internal static string ui_barcode_format_check_sum_type_reverse {
            get {
                return ResourceManager.GetString("ui_barcode_format_check_sum_type_reverse", resourceCulture);
            }
        }

        internal static string ui_barcode_format_check_sum_type_start {
            get {
                return ResourceManager.GetString("ui_barcode_format_check_sum_type_start", resourceCulture);
            }
        }

        internal static string ui_barcode_format_date_format {
            get {
                return ResourceManager.GetString("ui_barcode_format_date_format", resourceCulture);
            }
        }

        internal static string ui_barcode_format_digits {
            get {
                return ResourceManager.GetString("ui_barcode_format_digits", resourceCulture);
            }
        }

        internal static string ui_barcode_format_index {
            get {
                return ResourceManager.GetString("ui_barcode_format_index", resourceCulture);
            }
        }

        internal static string ui_barcode_format_shift {
            get {
                return ResourceManager.GetString("ui_barcode_format_shift", resourceCulture);
            }
        }

        internal static string ui_barcode_format_shift_left {
            get {
                return ResourceManager.GetString("ui_barcode_format_shift_left", resourceCulture);
            }
        }

        internal static string ui_barcode_format_shift_right {
            get {
                return ResourceManager.GetString("ui_barcode_format_shift_right", resourceCulture);
            }
        }

        internal static string ui_barcode_format_unit_of_measure {
            get {
                return ResourceManager.GetString("ui_barcode_format_unit_of_measure", resourceCulture);
            }
        }

        internal static string ui_barcode_help_art_no {
            get {
                return ResourceManager.GetString("ui_barcode_help_art_no", resourceCulture);
            }
        }

        internal static string ui_barcode_help_barcode {
            get {
                return ResourceManager.GetString("ui_barcode_help_barcode", resourceCulture);
            }
        }

        internal static string ui_barcode_help_check_digit {
            get {
                return ResourceManager.GetString("ui_barcode_help_check_digit", resourceCulture);
            }
        }

        internal static string ui_barcode_help_check_digits {
            get {
                return ResourceManager.GetString("ui_barcode_help_check_digits", resourceCulture);
            }
        }
    }
}
