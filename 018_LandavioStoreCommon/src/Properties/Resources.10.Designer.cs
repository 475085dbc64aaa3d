namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string ui_fields_scale_config_random_password {
            get {
                return ResourceManager.GetString("ui_fields_scale_config_random_password", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_config_store_id {
            get {
                return ResourceManager.GetString("ui_fields_scale_config_store_id", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_config_store_name {
            get {
                return ResourceManager.GetString("ui_fields_scale_config_store_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_conn_type {
            get {
                return ResourceManager.GetString("ui_fields_scale_conn_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_country_info {
            get {
                return ResourceManager.GetString("ui_fields_scale_country_info", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_departments {
            get {
                return ResourceManager.GetString("ui_fields_scale_departments", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_et_capacity {
            get {
                return ResourceManager.GetString("ui_fields_scale_et_capacity", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_get_info_datetime {
            get {
                return ResourceManager.GetString("ui_fields_scale_get_info_datetime", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_image_version {
            get {
                return ResourceManager.GetString("ui_fields_scale_image_version", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_install_date {
            get {
                return ResourceManager.GetString("ui_fields_scale_install_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_ip {
            get {
                return ResourceManager.GetString("ui_fields_scale_ip", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_is_locked {
            get {
                return ResourceManager.GetString("ui_fields_scale_is_locked", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_is_monitored {
            get {
                return ResourceManager.GetString("ui_fields_scale_is_monitored", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_last_logoff_time {
            get {
                return ResourceManager.GetString("ui_fields_scale_last_logoff_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_last_logon_time {
            get {
                return ResourceManager.GetString("ui_fields_scale_last_logon_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_lps_tps {
            get {
                return ResourceManager.GetString("ui_fields_scale_lps_tps", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_mac {
            get {
                return ResourceManager.GetString("ui_fields_scale_mac", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_name {
            get {
                return ResourceManager.GetString("ui_fields_scale_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_no {
            get {
                return ResourceManager.GetString("ui_fields_scale_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_offline_for {
            get {
                return ResourceManager.GetString("ui_fields_scale_offline_for", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_online_status {
            get {
                return ResourceManager.GetString("ui_fields_scale_online_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_openmarket_chainstore {
            get {
                return ResourceManager.GetString("ui_fields_scale_openmarket_chainstore", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_plu_capacity {
            get {
                return ResourceManager.GetString("ui_fields_scale_plu_capacity", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_port {
            get {
                return ResourceManager.GetString("ui_fields_scale_port", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_presetkey_image_missed {
            get {
                return ResourceManager.GetString("ui_fields_scale_presetkey_image_missed", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_print_len {
            get {
                return ResourceManager.GetString("ui_fields_scale_print_len", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_region_info {
            get {
                return ResourceManager.GetString("ui_fields_scale_region_info", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_release_date {
            get {
                return ResourceManager.GetString("ui_fields_scale_release_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_right_function {
            get {
                return ResourceManager.GetString("ui_fields_scale_right_function", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_right_menu {
            get {
                return ResourceManager.GetString("ui_fields_scale_right_menu", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_right_menu_name {
            get {
                return ResourceManager.GetString("ui_fields_scale_right_menu_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_right_role_password {
            get {
                return ResourceManager.GetString("ui_fields_scale_right_role_password", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_serial_no {
            get {
                return ResourceManager.GetString("ui_fields_scale_serial_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_soft_version {
            get {
                return ResourceManager.GetString("ui_fields_scale_soft_version", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_sub_type {
            get {
                return ResourceManager.GetString("ui_fields_scale_sub_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_total_memory {
            get {
                return ResourceManager.GetString("ui_fields_scale_total_memory", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_trans_by_classification {
            get {
                return ResourceManager.GetString("ui_fields_scale_trans_by_classification", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_type {
            get {
                return ResourceManager.GetString("ui_fields_scale_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_ucid {
            get {
                return ResourceManager.GetString("ui_fields_scale_ucid", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_used_et_count {
            get {
                return ResourceManager.GetString("ui_fields_scale_used_et_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_used_plu_count {
            get {
                return ResourceManager.GetString("ui_fields_scale_used_plu_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_usid {
            get {
                return ResourceManager.GetString("ui_fields_scale_usid", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_wan_ip {
            get {
                return ResourceManager.GetString("ui_fields_scale_wan_ip", resourceCulture);
            }
        }
        
        internal static string ui_fields_scale_wan_port {
            get {
                return ResourceManager.GetString("ui_fields_scale_wan_port", resourceCulture);
            }
        }
        
        internal static string ui_fields_special_price_end_date {
            get {
                return ResourceManager.GetString("ui_fields_special_price_end_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_special_price_end_time {
            get {
                return ResourceManager.GetString("ui_fields_special_price_end_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_special_price_sp_name {
            get {
                return ResourceManager.GetString("ui_fields_special_price_sp_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_special_price_sp_no {
            get {
                return ResourceManager.GetString("ui_fields_special_price_sp_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_special_price_start_date {
            get {
                return ResourceManager.GetString("ui_fields_special_price_start_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_special_price_start_time {
            get {
                return ResourceManager.GetString("ui_fields_special_price_start_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_address {
            get {
                return ResourceManager.GetString("ui_fields_store_address", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_area {
            get {
                return ResourceManager.GetString("ui_fields_store_area", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_city {
            get {
                return ResourceManager.GetString("ui_fields_store_city", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_close_time {
            get {
                return ResourceManager.GetString("ui_fields_store_close_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_code {
            get {
                return ResourceManager.GetString("ui_fields_store_code", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_component_message_status {
            get {
                return ResourceManager.GetString("ui_fields_store_component_message_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_component_scalekey_status {
            get {
                return ResourceManager.GetString("ui_fields_store_component_scalekey_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_component_task_status {
            get {
                return ResourceManager.GetString("ui_fields_store_component_task_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_component_web_status {
            get {
                return ResourceManager.GetString("ui_fields_store_component_web_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_is_auto_upgrade {
            get {
                return ResourceManager.GetString("ui_fields_store_is_auto_upgrade", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_name {
            get {
                return ResourceManager.GetString("ui_fields_store_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_no {
            get {
                return ResourceManager.GetString("ui_fields_store_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_open_time {
            get {
                return ResourceManager.GetString("ui_fields_store_open_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_province {
            get {
                return ResourceManager.GetString("ui_fields_store_province", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_software_version {
            get {
                return ResourceManager.GetString("ui_fields_store_software_version", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_sync_source {
            get {
                return ResourceManager.GetString("ui_fields_store_sync_source", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_sync_sources {
            get {
                return ResourceManager.GetString("ui_fields_store_sync_sources", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_sync_status {
            get {
                return ResourceManager.GetString("ui_fields_store_sync_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_upgrade_status {
            get {
                return ResourceManager.GetString("ui_fields_store_upgrade_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_version_download_progress {
            get {
                return ResourceManager.GetString("ui_fields_store_version_download_progress", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_version_to_upgrade {
            get {
                return ResourceManager.GetString("ui_fields_store_version_to_upgrade", resourceCulture);
            }
        }
        
        internal static string ui_fields_store_work_status {
            get {
                return ResourceManager.GetString("ui_fields_store_work_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_tare_name {
            get {
                return ResourceManager.GetString("ui_fields_tare_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_tare_no {
            get {
                return ResourceManager.GetString("ui_fields_tare_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_tare_unit_of_measure {
            get {
                return ResourceManager.GetString("ui_fields_tare_unit_of_measure", resourceCulture);
            }
        }
        
        internal static string ui_fields_tare_weight {
            get {
                return ResourceManager.GetString("ui_fields_tare_weight", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_appointed {
            get {
                return ResourceManager.GetString("ui_fields_task_appointed", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_b_date_time {
            get {
                return ResourceManager.GetString("ui_fields_task_b_date_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_c_date_time {
            get {
                return ResourceManager.GetString("ui_fields_task_c_date_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_creator {
            get {
                return ResourceManager.GetString("ui_fields_task_creator", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_data_type {
            get {
                return ResourceManager.GetString("ui_fields_task_data_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_description {
            get {
                return ResourceManager.GetString("ui_fields_task_description", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_e_date_time {
            get {
                return ResourceManager.GetString("ui_fields_task_e_date_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_exec_mode {
            get {
                return ResourceManager.GetString("ui_fields_task_exec_mode", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_failure_count {
            get {
                return ResourceManager.GetString("ui_fields_task_failure_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_frequence_daily {
            get {
                return ResourceManager.GetString("ui_fields_task_frequence_daily", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_frequence_once {
            get {
                return ResourceManager.GetString("ui_fields_task_frequence_once", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_frequence_weekly {
            get {
                return ResourceManager.GetString("ui_fields_task_frequence_weekly", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_hq_result {
            get {
                return ResourceManager.GetString("ui_fields_task_hq_result", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_immediate {
            get {
                return ResourceManager.GetString("ui_fields_task_immediate", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_is_enabled {
            get {
                return ResourceManager.GetString("ui_fields_task_is_enabled", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_name {
            get {
                return ResourceManager.GetString("ui_fields_task_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_next_exec_time {
            get {
                return ResourceManager.GetString("ui_fields_task_next_exec_time", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_no {
            get {
                return ResourceManager.GetString("ui_fields_task_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_progress {
            get {
                return ResourceManager.GetString("ui_fields_task_progress", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_repeated_scope {
            get {
                return ResourceManager.GetString("ui_fields_task_repeated_scope", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_repeated_scope_end {
            get {
                return ResourceManager.GetString("ui_fields_task_repeated_scope_end", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_repeated_scope_inteval {
            get {
                return ResourceManager.GetString("ui_fields_task_repeated_scope_inteval", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_repeated_scope_start {
            get {
                return ResourceManager.GetString("ui_fields_task_repeated_scope_start", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_result_detail {
            get {
                return ResourceManager.GetString("ui_fields_task_result_detail", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_scale_result {
            get {
                return ResourceManager.GetString("ui_fields_task_scale_result", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_status {
            get {
                return ResourceManager.GetString("ui_fields_task_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_store_result {
            get {
                return ResourceManager.GetString("ui_fields_task_store_result", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_success_count {
            get {
                return ResourceManager.GetString("ui_fields_task_success_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_sync_datetime {
            get {
                return ResourceManager.GetString("ui_fields_task_sync_datetime", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_sync_operation {
            get {
                return ResourceManager.GetString("ui_fields_task_sync_operation", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_sync_result {
            get {
                return ResourceManager.GetString("ui_fields_task_sync_result", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_sync_status {
            get {
                return ResourceManager.GetString("ui_fields_task_sync_status", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_sync_total_count {
            get {
                return ResourceManager.GetString("ui_fields_task_sync_total_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_transmission_detail {
            get {
                return ResourceManager.GetString("ui_fields_task_transmission_detail", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_transmission_result {
            get {
                return ResourceManager.GetString("ui_fields_task_transmission_result", resourceCulture);
            }
        }
        
        internal static string ui_fields_task_transmission_resultDetail {
            get {
                return ResourceManager.GetString("ui_fields_task_transmission_resultDetail", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_currency_position {
            get {
                return ResourceManager.GetString("ui_fields_tender_currency_position", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_decimals {
            get {
                return ResourceManager.GetString("ui_fields_tender_decimals", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_exchange_rate {
            get {
                return ResourceManager.GetString("ui_fields_tender_exchange_rate", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_name {
            get {
                return ResourceManager.GetString("ui_fields_tender_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_no {
            get {
                return ResourceManager.GetString("ui_fields_tender_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_resolution {
            get {
                return ResourceManager.GetString("ui_fields_tender_resolution", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_short_name {
            get {
                return ResourceManager.GetString("ui_fields_tender_short_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_tender_symbol {
            get {
                return ResourceManager.GetString("ui_fields_tender_symbol", resourceCulture);
            }
        }
        
        internal static string ui_fields_trace_generate_datetime {
            get {
                return ResourceManager.GetString("ui_fields_trace_generate_datetime", resourceCulture);
            }
        }
        
        internal static string ui_fields_trace_lot_no {
            get {
                return ResourceManager.GetString("ui_fields_trace_lot_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_trace_no {
            get {
                return ResourceManager.GetString("ui_fields_trace_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_trace_short_code {
            get {
                return ResourceManager.GetString("ui_fields_trace_short_code", resourceCulture);
            }
        }
        
        internal static string ui_fields_trace_valid_datetime {
            get {
                return ResourceManager.GetString("ui_fields_trace_valid_datetime", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_by_dept {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_by_dept", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_content_type {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_content_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_folder_no {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_folder_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_ip_port {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_ip_port", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_last_b_datetime {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_last_b_datetime", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_last_e_datetime {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_last_e_datetime", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_ok_and_ng_count {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_ok_and_ng_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_retry_count {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_retry_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_task_source {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_task_source", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_total_count {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_total_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_trans_exec_log_trans_type {
            get {
                return ResourceManager.GetString("ui_fields_trans_exec_log_trans_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_user_email {
            get {
                return ResourceManager.GetString("ui_fields_user_email", resourceCulture);
            }
        }
        
        internal static string ui_fields_user_info {
            get {
                return ResourceManager.GetString("ui_fields_user_info", resourceCulture);
            }
        }
        
        internal static string ui_fields_user_password {
            get {
                return ResourceManager.GetString("ui_fields_user_password", resourceCulture);
            }
        }
        
        internal static string ui_fields_user_password_confirm {
            get {
                return ResourceManager.GetString("ui_fields_user_password_confirm", resourceCulture);
            }
        }
        
        internal static string ui_fields_user_role {
            get {
                return ResourceManager.GetString("ui_fields_user_role", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_details_tax {
            get {
                return ResourceManager.GetString("ui_fields_vat_details_tax", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_details_tax_no {
            get {
                return ResourceManager.GetString("ui_fields_vat_details_tax_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_subtotal_tax {
            get {
                return ResourceManager.GetString("ui_fields_vat_subtotal_tax", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_subtotal_tax_no {
            get {
                return ResourceManager.GetString("ui_fields_vat_subtotal_tax_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_tax_name {
            get {
                return ResourceManager.GetString("ui_fields_vat_tax_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_tax_no {
            get {
                return ResourceManager.GetString("ui_fields_vat_tax_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_vat_tax_percent_b {
            get {
                return ResourceManager.GetString("ui_fields_vat_tax_percent_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_vendor_access_domain {
            get {
                return ResourceManager.GetString("ui_fields_vendor_access_domain", resourceCulture);
            }
        }
        
        internal static string ui_fields_vendor_is_fixed {
            get {
                return ResourceManager.GetString("ui_fields_vendor_is_fixed", resourceCulture);
            }
        }
        
        internal static string ui_fields_vendor_key {
            get {
                return ResourceManager.GetString("ui_fields_vendor_key", resourceCulture);
            }
        }
        
        internal static string ui_fields_vendor_name {
            get {
                return ResourceManager.GetString("ui_fields_vendor_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_vendor_no {
            get {
                return ResourceManager.GetString("ui_fields_vendor_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_vendor_pwd {
            get {
                return ResourceManager.GetString("ui_fields_vendor_pwd", resourceCulture);
            }
        }
        
        internal static string ui_fields_version_manager_org_code {
            get {
                return ResourceManager.GetString("ui_fields_version_manager_org_code", resourceCulture);
            }
        }
        
        internal static string ui_fields_version_manager_platform {
            get {
                return ResourceManager.GetString("ui_fields_version_manager_platform", resourceCulture);
            }
        }
        
        internal static string ui_fields_version_manager_release_date {
            get {
                return ResourceManager.GetString("ui_fields_version_manager_release_date", resourceCulture);
            }
        }
        
        internal static string ui_fields_version_manager_version {
            get {
                return ResourceManager.GetString("ui_fields_version_manager_version", resourceCulture);
            }
        }
        
        internal static string ui_fields_wanservice_maxaccessconnections {
            get {
                return ResourceManager.GetString("ui_fields_wanservice_maxaccessconnections", resourceCulture);
            }
        }
        
        internal static string ui_fields_wanservice_receivetimeout {
            get {
                return ResourceManager.GetString("ui_fields_wanservice_receivetimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_wanservice_sendtimeout {
            get {
                return ResourceManager.GetString("ui_fields_wanservice_sendtimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_zone_code {
            get {
                return ResourceManager.GetString("ui_fields_zone_code", resourceCulture);
            }
        }
        
        internal static string ui_fields_zone_name {
            get {
                return ResourceManager.GetString("ui_fields_zone_name", resourceCulture);
            }
        }
        
        internal static string ui_fileds_user_issuper {
            get {
                return ResourceManager.GetString("ui_fileds_user_issuper", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_attention_calibration {
            get {
                return ResourceManager.GetString("ui_firmware_setting_attention_calibration", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_attention_download {
            get {
                return ResourceManager.GetString("ui_firmware_setting_attention_download", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_attention_lose {
            get {
                return ResourceManager.GetString("ui_firmware_setting_attention_lose", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_check_version {
            get {
                return ResourceManager.GetString("ui_firmware_setting_check_version", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_country_code {
            get {
                return ResourceManager.GetString("ui_firmware_setting_country_code", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_country_name {
            get {
                return ResourceManager.GetString("ui_firmware_setting_country_name", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_display_language {
            get {
                return ResourceManager.GetString("ui_firmware_setting_display_language", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_factory_default {
            get {
                return ResourceManager.GetString("ui_firmware_setting_factory_default", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_file_handling {
            get {
                return ResourceManager.GetString("ui_firmware_setting_file_handling", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_geo_code {
            get {
                return ResourceManager.GetString("ui_firmware_setting_geo_code", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_is_use_winscp {
            get {
                return ResourceManager.GetString("ui_firmware_setting_is_use_winscp", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_note {
            get {
                return ResourceManager.GetString("ui_firmware_setting_note", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_print_language {
            get {
                return ResourceManager.GetString("ui_firmware_setting_print_language", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_update_scale_font {
            get {
                return ResourceManager.GetString("ui_firmware_setting_update_scale_font", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_update_time {
            get {
                return ResourceManager.GetString("ui_firmware_setting_update_time", resourceCulture);
            }
        }
        
        internal static string ui_firmware_setting_update_twice {
            get {
                return ResourceManager.GetString("ui_firmware_setting_update_twice", resourceCulture);
            }
        }
        
        internal static string ui_folder_merge_existing_file {
            get {
                return ResourceManager.GetString("ui_folder_merge_existing_file", resourceCulture);
            }
        }
        
        internal static string ui_folder_merge_new_file {
            get {
                return ResourceManager.GetString("ui_folder_merge_new_file", resourceCulture);
            }
        }
        
        internal static string ui_folder_merge_over_write {
            get {
                return ResourceManager.GetString("ui_folder_merge_over_write", resourceCulture);
            }
        }
        
        internal static string ui_folder_merge_save_as {
            get {
                return ResourceManager.GetString("ui_folder_merge_save_as", resourceCulture);
            }
        }
        
        internal static string ui_folder_merge_source_file {
            get {
                return ResourceManager.GetString("ui_folder_merge_source_file", resourceCulture);
            }
        }
        
        internal static string ui_folder_records {
            get {
                return ResourceManager.GetString("ui_folder_records", resourceCulture);
            }
        }
        
        internal static string ui_fun_batch_retrieve {
            get {
                return ResourceManager.GetString("ui_fun_batch_retrieve", resourceCulture);
            }
        }
        
        internal static string ui_fun_by_weight_to_by_count {
            get {
                return ResourceManager.GetString("ui_fun_by_weight_to_by_count", resourceCulture);
            }
        }
        
        internal static string ui_fun_cal_out_of_paper_threshold {
            get {
                return ResourceManager.GetString("ui_fun_cal_out_of_paper_threshold", resourceCulture);
            }
        }
        
        internal static string ui_fun_cal_position_sensor_threshold {
            get {
                return ResourceManager.GetString("ui_fun_cal_position_sensor_threshold", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_in {
            get {
                return ResourceManager.GetString("ui_fun_cash_in", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_out {
            get {
                return ResourceManager.GetString("ui_fun_cash_out", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_day_before {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_day_before", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_perioda", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_periodb", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_periodc", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_since_last_delete {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_since_last_delete", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_today {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_today", resourceCulture);
            }
        }
        
        internal static string ui_fun_cash_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_cash_report_yesterday", resourceCulture);
            }
        }
        
        internal static string ui_fun_category_report_day_before {
            get {
                return ResourceManager.GetString("ui_fun_category_report_day_before", resourceCulture);
            }
        }
        
        internal static string ui_fun_category_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_category_report_perioda", resourceCulture);
            }
        }
    }
}
