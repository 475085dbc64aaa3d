namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string ui_scale_multi_scale {
            get {
                return ResourceManager.GetString("ui_scale_multi_scale", resourceCulture);
            }
        }
        
        internal static string ui_scale_no_from_ip {
            get {
                return ResourceManager.GetString("ui_scale_no_from_ip", resourceCulture);
            }
        }
        
        internal static string ui_scale_no_ip_equal {
            get {
                return ResourceManager.GetString("ui_scale_no_ip_equal", resourceCulture);
            }
        }
        
        internal static string ui_scale_on_line_count {
            get {
                return ResourceManager.GetString("ui_scale_on_line_count", resourceCulture);
            }
        }
        
        internal static string ui_scale_one_scale {
            get {
                return ResourceManager.GetString("ui_scale_one_scale", resourceCulture);
            }
        }
        
        internal static string ui_scale_online_report {
            get {
                return ResourceManager.GetString("ui_scale_online_report", resourceCulture);
            }
        }
        
        internal static string ui_scale_preset_key_image_check {
            get {
                return ResourceManager.GetString("ui_scale_preset_key_image_check", resourceCulture);
            }
        }
        
        internal static string ui_scale_read_file {
            get {
                return ResourceManager.GetString("ui_scale_read_file", resourceCulture);
            }
        }
        
        internal static string ui_scale_read_file_note {
            get {
                return ResourceManager.GetString("ui_scale_read_file_note", resourceCulture);
            }
        }
        
        internal static string ui_scale_read_file_note_error {
            get {
                return ResourceManager.GetString("ui_scale_read_file_note_error", resourceCulture);
            }
        }
        
        internal static string ui_scale_read_file_note_reading {
            get {
                return ResourceManager.GetString("ui_scale_read_file_note_reading", resourceCulture);
            }
        }
        
        internal static string ui_scale_remote {
            get {
                return ResourceManager.GetString("ui_scale_remote", resourceCulture);
            }
        }
        
        internal static string ui_scale_restore_db {
            get {
                return ResourceManager.GetString("ui_scale_restore_db", resourceCulture);
            }
        }
        
        internal static string ui_scale_script_file {
            get {
                return ResourceManager.GetString("ui_scale_script_file", resourceCulture);
            }
        }
        
        internal static string ui_scale_send_file {
            get {
                return ResourceManager.GetString("ui_scale_send_file", resourceCulture);
            }
        }
        
        internal static string ui_scale_sync_begin {
            get {
                return ResourceManager.GetString("ui_scale_sync_begin", resourceCulture);
            }
        }
        
        internal static string ui_scale_sync_booth_number {
            get {
                return ResourceManager.GetString("ui_scale_sync_booth_number", resourceCulture);
            }
        }
        
        internal static string ui_scale_sync_scale {
            get {
                return ResourceManager.GetString("ui_scale_sync_scale", resourceCulture);
            }
        }
        
        internal static string ui_scale_sync_ticket_number {
            get {
                return ResourceManager.GetString("ui_scale_sync_ticket_number", resourceCulture);
            }
        }
        
        internal static string ui_scale_sync_time {
            get {
                return ResourceManager.GetString("ui_scale_sync_time", resourceCulture);
            }
        }
        
        internal static string ui_scale_time_computer_time {
            get {
                return ResourceManager.GetString("ui_scale_time_computer_time", resourceCulture);
            }
        }
        
        internal static string ui_scale_time_custom_time {
            get {
                return ResourceManager.GetString("ui_scale_time_custom_time", resourceCulture);
            }
        }
        
        internal static string ui_scale_un_lock_password {
            get {
                return ResourceManager.GetString("ui_scale_un_lock_password", resourceCulture);
            }
        }
        
        internal static string ui_scale_user_right {
            get {
                return ResourceManager.GetString("ui_scale_user_right", resourceCulture);
            }
        }
        
        internal static string ui_scale_user_right_file_format_error {
            get {
                return ResourceManager.GetString("ui_scale_user_right_file_format_error", resourceCulture);
            }
        }
        
        internal static string ui_settings_backup_auto_db {
            get {
                return ResourceManager.GetString("ui_settings_backup_auto_db", resourceCulture);
            }
        }
        
        internal static string ui_settings_backup_auto_time {
            get {
                return ResourceManager.GetString("ui_settings_backup_auto_time", resourceCulture);
            }
        }
        
        internal static string ui_settings_backup_save_days {
            get {
                return ResourceManager.GetString("ui_settings_backup_save_days", resourceCulture);
            }
        }
        
        internal static string ui_settings_backup_scales_selected {
            get {
                return ResourceManager.GetString("ui_settings_backup_scales_selected", resourceCulture);
            }
        }
        
        internal static string ui_settings_backup_week_begin {
            get {
                return ResourceManager.GetString("ui_settings_backup_week_begin", resourceCulture);
            }
        }
        
        internal static string ui_settings_choose_update_file {
            get {
                return ResourceManager.GetString("ui_settings_choose_update_file", resourceCulture);
            }
        }
        
        internal static string ui_settings_cus_upgrade {
            get {
                return ResourceManager.GetString("ui_settings_cus_upgrade", resourceCulture);
            }
        }
        
        internal static string ui_settings_database_simple_url {
            get {
                return ResourceManager.GetString("ui_settings_database_simple_url", resourceCulture);
            }
        }
        
        internal static string ui_settings_database_test {
            get {
                return ResourceManager.GetString("ui_settings_database_test", resourceCulture);
            }
        }
        
        internal static string ui_settings_database_type {
            get {
                return ResourceManager.GetString("ui_settings_database_type", resourceCulture);
            }
        }
        
        internal static string ui_settings_database_url {
            get {
                return ResourceManager.GetString("ui_settings_database_url", resourceCulture);
            }
        }
        
        internal static string ui_settings_database_username {
            get {
                return ResourceManager.GetString("ui_settings_database_username", resourceCulture);
            }
        }
        
        internal static string ui_settings_decimal {
            get {
                return ResourceManager.GetString("ui_settings_decimal", resourceCulture);
            }
        }
        
        internal static string ui_settings_dept_equal_group {
            get {
                return ResourceManager.GetString("ui_settings_dept_equal_group", resourceCulture);
            }
        }
        
        internal static string ui_settings_dept_filter {
            get {
                return ResourceManager.GetString("ui_settings_dept_filter", resourceCulture);
            }
        }
        
        internal static string ui_settings_digits {
            get {
                return ResourceManager.GetString("ui_settings_digits", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_check_online_ping {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_check_online_ping", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_check_online_ping_port {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_check_online_ping_port", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_connect_port_only {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_connect_port_only", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_digital {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_digital", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_dis_split {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_dis_split", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_nation_code {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_nation_code", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_nation_code_plu {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_nation_code_plu", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_price_unit_des {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_price_unit_des", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_split {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_split", resourceCulture);
            }
        }
        
        internal static string ui_settings_enum_sas_string {
            get {
                return ResourceManager.GetString("ui_settings_enum_sas_string", resourceCulture);
            }
        }
        
        internal static string ui_settings_ftp_local_folder_temp {
            get {
                return ResourceManager.GetString("ui_settings_ftp_local_folder_temp", resourceCulture);
            }
        }
        
        internal static string ui_settings_image_upload_path {
            get {
                return ResourceManager.GetString("ui_settings_image_upload_path", resourceCulture);
            }
        }
        
        internal static string ui_settings_is_check_store_workable_with_ip {
            get {
                return ResourceManager.GetString("ui_settings_is_check_store_workable_with_ip", resourceCulture);
            }
        }
        
        internal static string ui_settings_is_new_store_auto_upgrade {
            get {
                return ResourceManager.GetString("ui_settings_is_new_store_auto_upgrade", resourceCulture);
            }
        }
        
        internal static string ui_settings_language {
            get {
                return ResourceManager.GetString("ui_settings_language", resourceCulture);
            }
        }
        
        internal static string ui_settings_language_china {
            get {
                return ResourceManager.GetString("ui_settings_language_china", resourceCulture);
            }
        }
        
        internal static string ui_settings_language_chinese {
            get {
                return ResourceManager.GetString("ui_settings_language_chinese", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level {
            get {
                return ResourceManager.GetString("ui_settings_log_level", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level_all {
            get {
                return ResourceManager.GetString("ui_settings_log_level_all", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level_debug {
            get {
                return ResourceManager.GetString("ui_settings_log_level_debug", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level_fatal {
            get {
                return ResourceManager.GetString("ui_settings_log_level_fatal", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level_info {
            get {
                return ResourceManager.GetString("ui_settings_log_level_info", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level_off {
            get {
                return ResourceManager.GetString("ui_settings_log_level_off", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_level_warning {
            get {
                return ResourceManager.GetString("ui_settings_log_level_warning", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_location_customer {
            get {
                return ResourceManager.GetString("ui_settings_log_location_customer", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_location_local {
            get {
                return ResourceManager.GetString("ui_settings_log_location_local", resourceCulture);
            }
        }
        
        internal static string ui_settings_log_save_days {
            get {
                return ResourceManager.GetString("ui_settings_log_save_days", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval {
            get {
                return ResourceManager.GetString("ui_settings_online_interval", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_10mins {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_10mins", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_1mins {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_1mins", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_2mins {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_2mins", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_30s {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_30s", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_3mins {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_3mins", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_4mins {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_4mins", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_50s {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_50s", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_5mins {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_5mins", resourceCulture);
            }
        }
        
        internal static string ui_settings_online_interval_5s {
            get {
                return ResourceManager.GetString("ui_settings_online_interval_5s", resourceCulture);
            }
        }
        
        internal static string ui_settings_pub_upgrade {
            get {
                return ResourceManager.GetString("ui_settings_pub_upgrade", resourceCulture);
            }
        }
        
        internal static string ui_settings_remote_data {
            get {
                return ResourceManager.GetString("ui_settings_remote_data", resourceCulture);
            }
        }
        
        internal static string ui_settings_remote_data_log {
            get {
                return ResourceManager.GetString("ui_settings_remote_data_log", resourceCulture);
            }
        }
        
        internal static string ui_settings_remote_data_log_location {
            get {
                return ResourceManager.GetString("ui_settings_remote_data_log_location", resourceCulture);
            }
        }
        
        internal static string ui_settings_restrict_price_change {
            get {
                return ResourceManager.GetString("ui_settings_restrict_price_change", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_auto_enter_boot {
            get {
                return ResourceManager.GetString("ui_settings_sas_auto_enter_boot", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_auto_fit_scale_type {
            get {
                return ResourceManager.GetString("ui_settings_sas_auto_fit_scale_type", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_backup_save_days {
            get {
                return ResourceManager.GetString("ui_settings_sas_backup_save_days", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_check_online_max_threads {
            get {
                return ResourceManager.GetString("ui_settings_sas_check_online_max_threads", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_check_online_method {
            get {
                return ResourceManager.GetString("ui_settings_sas_check_online_method", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_check_online_retry_times {
            get {
                return ResourceManager.GetString("ui_settings_sas_check_online_retry_times", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_check_online_timeout {
            get {
                return ResourceManager.GetString("ui_settings_sas_check_online_timeout", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_cod_name {
            get {
                return ResourceManager.GetString("ui_settings_sas_cod_name", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_dept_enable {
            get {
                return ResourceManager.GetString("ui_settings_sas_dept_enable", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_et_equal_plu {
            get {
                return ResourceManager.GetString("ui_settings_sas_et_equal_plu", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_et_split {
            get {
                return ResourceManager.GetString("ui_settings_sas_et_split", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_fix_weight_usage {
            get {
                return ResourceManager.GetString("ui_settings_sas_fix_weight_usage", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_national_code_method {
            get {
                return ResourceManager.GetString("ui_settings_sas_national_code_method", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_password {
            get {
                return ResourceManager.GetString("ui_settings_sas_password", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_store_enable {
            get {
                return ResourceManager.GetString("ui_settings_sas_store_enable", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_trace_desc_length {
            get {
                return ResourceManager.GetString("ui_settings_sas_trace_desc_length", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_trace_index_format {
            get {
                return ResourceManager.GetString("ui_settings_sas_trace_index_format", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_trace_index_type {
            get {
                return ResourceManager.GetString("ui_settings_sas_trace_index_type", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_trace_text_length {
            get {
                return ResourceManager.GetString("ui_settings_sas_trace_text_length", resourceCulture);
            }
        }
        
        internal static string ui_settings_sas_update_item_tid {
            get {
                return ResourceManager.GetString("ui_settings_sas_update_item_tid", resourceCulture);
            }
        }
        
        internal static string ui_settings_scale_list_display {
            get {
                return ResourceManager.GetString("ui_settings_scale_list_display", resourceCulture);
            }
        }
        
        internal static string ui_settings_scale_online_log_save_days {
            get {
                return ResourceManager.GetString("ui_settings_scale_online_log_save_days", resourceCulture);
            }
        }
        
        internal static string ui_settings_scale_trans_classification {
            get {
                return ResourceManager.GetString("ui_settings_scale_trans_classification", resourceCulture);
            }
        }
        
        internal static string ui_settings_scale_trans_classification_dept {
            get {
                return ResourceManager.GetString("ui_settings_scale_trans_classification_dept", resourceCulture);
            }
        }
        
        internal static string ui_settings_scale_trans_classification_group {
            get {
                return ResourceManager.GetString("ui_settings_scale_trans_classification_group", resourceCulture);
            }
        }
        
        internal static string ui_settings_skin {
            get {
                return ResourceManager.GetString("ui_settings_skin", resourceCulture);
            }
        }
        
        internal static string ui_settings_store_upgrade_package_path {
            get {
                return ResourceManager.GetString("ui_settings_store_upgrade_package_path", resourceCulture);
            }
        }
        
        internal static string ui_settings_suspended_icon {
            get {
                return ResourceManager.GetString("ui_settings_suspended_icon", resourceCulture);
            }
        }
        
        internal static string ui_settings_transaction_log {
            get {
                return ResourceManager.GetString("ui_settings_transaction_log", resourceCulture);
            }
        }
        
        internal static string ui_settings_transaction_log_location {
            get {
                return ResourceManager.GetString("ui_settings_transaction_log_location", resourceCulture);
            }
        }
        
        internal static string ui_settings_transaction_log_save_days {
            get {
                return ResourceManager.GetString("ui_settings_transaction_log_save_days", resourceCulture);
            }
        }
        
        internal static string ui_special_price_edit_date {
            get {
                return ResourceManager.GetString("ui_special_price_edit_date", resourceCulture);
            }
        }
        
        internal static string ui_special_price_edit_time {
            get {
                return ResourceManager.GetString("ui_special_price_edit_time", resourceCulture);
            }
        }
        
        internal static string ui_special_price_unit_price {
            get {
                return ResourceManager.GetString("ui_special_price_unit_price", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_close_main_screen {
            get {
                return ResourceManager.GetString("ui_suspended_icon_close_main_screen", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_hide {
            get {
                return ResourceManager.GetString("ui_suspended_icon_hide", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_hide_main_screen {
            get {
                return ResourceManager.GetString("ui_suspended_icon_hide_main_screen", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_new_task {
            get {
                return ResourceManager.GetString("ui_suspended_icon_new_task", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_recent_complete {
            get {
                return ResourceManager.GetString("ui_suspended_icon_recent_complete", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_show {
            get {
                return ResourceManager.GetString("ui_suspended_icon_show", resourceCulture);
            }
        }
        
        internal static string ui_suspended_icon_show_main_screen {
            get {
                return ResourceManager.GetString("ui_suspended_icon_show_main_screen", resourceCulture);
            }
        }
        
        internal static string ui_sync_source {
            get {
                return ResourceManager.GetString("ui_sync_source", resourceCulture);
            }
        }
        
        internal static string ui_task_after_power_on {
            get {
                return ResourceManager.GetString("ui_task_after_power_on", resourceCulture);
            }
        }
        
        internal static string ui_task_after_power_on_rerun {
            get {
                return ResourceManager.GetString("ui_task_after_power_on_rerun", resourceCulture);
            }
        }
        
        internal static string ui_task_all_task {
            get {
                return ResourceManager.GetString("ui_task_all_task", resourceCulture);
            }
        }
        
        internal static string ui_task_at_most {
            get {
                return ResourceManager.GetString("ui_task_at_most", resourceCulture);
            }
        }
        
        internal static string ui_task_begin_date {
            get {
                return ResourceManager.GetString("ui_task_begin_date", resourceCulture);
            }
        }
        
        internal static string ui_task_by_daily {
            get {
                return ResourceManager.GetString("ui_task_by_daily", resourceCulture);
            }
        }
        
        internal static string ui_task_by_month {
            get {
                return ResourceManager.GetString("ui_task_by_month", resourceCulture);
            }
        }
        
        internal static string ui_task_by_week {
            get {
                return ResourceManager.GetString("ui_task_by_week", resourceCulture);
            }
        }
        
        internal static string ui_task_connection_failed {
            get {
                return ResourceManager.GetString("ui_task_connection_failed", resourceCulture);
            }
        }
        
        internal static string ui_task_connection_success {
            get {
                return ResourceManager.GetString("ui_task_connection_success", resourceCulture);
            }
        }
        
        internal static string ui_task_content {
            get {
                return ResourceManager.GetString("ui_task_content", resourceCulture);
            }
        }
        
        internal static string ui_task_continue {
            get {
                return ResourceManager.GetString("ui_task_continue", resourceCulture);
            }
        }
        
        internal static string ui_task_create_time {
            get {
                return ResourceManager.GetString("ui_task_create_time", resourceCulture);
            }
        }
        
        internal static string ui_task_day {
            get {
                return ResourceManager.GetString("ui_task_day", resourceCulture);
            }
        }
        
        internal static string ui_task_delete_after {
            get {
                return ResourceManager.GetString("ui_task_delete_after", resourceCulture);
            }
        }
        
        internal static string ui_task_delete_before {
            get {
                return ResourceManager.GetString("ui_task_delete_before", resourceCulture);
            }
        }
        
        internal static string ui_task_delete_count {
            get {
                return ResourceManager.GetString("ui_task_delete_count", resourceCulture);
            }
        }
        
        internal static string ui_task_delete_plu_in_scale {
            get {
                return ResourceManager.GetString("ui_task_delete_plu_in_scale", resourceCulture);
            }
        }
        
        internal static string ui_task_diable_scale {
            get {
                return ResourceManager.GetString("ui_task_diable_scale", resourceCulture);
            }
        }
        
        internal static string ui_task_end_date {
            get {
                return ResourceManager.GetString("ui_task_end_date", resourceCulture);
            }
        }
        
        internal static string ui_task_et_all_send {
            get {
                return ResourceManager.GetString("ui_task_et_all_send", resourceCulture);
            }
        }
        
        internal static string ui_task_every {
            get {
                return ResourceManager.GetString("ui_task_every", resourceCulture);
            }
        }
        
        internal static string ui_task_exec_mode {
            get {
                return ResourceManager.GetString("ui_task_exec_mode", resourceCulture);
            }
        }
        
        internal static string ui_task_exec_time {
            get {
                return ResourceManager.GetString("ui_task_exec_time", resourceCulture);
            }
        }
        
        internal static string ui_task_export_task {
            get {
                return ResourceManager.GetString("ui_task_export_task", resourceCulture);
            }
        }
        
        internal static string ui_task_ftp_connection_failed {
            get {
                return ResourceManager.GetString("ui_task_ftp_connection_failed", resourceCulture);
            }
        }
        
        internal static string ui_task_ftp_connection_success {
            get {
                return ResourceManager.GetString("ui_task_ftp_connection_success", resourceCulture);
            }
        }
        
        internal static string ui_task_ftp_file {
            get {
                return ResourceManager.GetString("ui_task_ftp_file", resourceCulture);
            }
        }
        
        internal static string ui_task_function_management_code {
            get {
                return ResourceManager.GetString("ui_task_function_management_code", resourceCulture);
            }
        }
        
        internal static string ui_task_function_management_task {
            get {
                return ResourceManager.GetString("ui_task_function_management_task", resourceCulture);
            }
        }
        
        internal static string ui_task_hours {
            get {
                return ResourceManager.GetString("ui_task_hours", resourceCulture);
            }
        }
        
        internal static string ui_task_hours_before_task {
            get {
                return ResourceManager.GetString("ui_task_hours_before_task", resourceCulture);
            }
        }
        
        internal static string ui_task_import_by_file_change {
            get {
                return ResourceManager.GetString("ui_task_import_by_file_change", resourceCulture);
            }
        }
        
        internal static string ui_task_import_task {
            get {
                return ResourceManager.GetString("ui_task_import_task", resourceCulture);
            }
        }
        
        internal static string ui_task_in {
            get {
                return ResourceManager.GetString("ui_task_in", resourceCulture);
            }
        }
        
        internal static string ui_task_item_group_all_send {
            get {
                return ResourceManager.GetString("ui_task_item_group_all_send", resourceCulture);
            }
        }
        
        internal static string ui_task_last_day {
            get {
                return ResourceManager.GetString("ui_task_last_day", resourceCulture);
            }
        }
        
        internal static string ui_task_load_script {
            get {
                return ResourceManager.GetString("ui_task_load_script", resourceCulture);
            }
        }
        
        internal static string ui_task_log {
            get {
                return ResourceManager.GetString("ui_task_log", resourceCulture);
            }
        }
        
        internal static string ui_task_new_export_task {
            get {
                return ResourceManager.GetString("ui_task_new_export_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_file_delete_task {
            get {
                return ResourceManager.GetString("ui_task_new_file_delete_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_import_task {
            get {
                return ResourceManager.GetString("ui_task_new_import_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_merge_task {
            get {
                return ResourceManager.GetString("ui_task_new_merge_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_retrieve_task {
            get {
                return ResourceManager.GetString("ui_task_new_retrieve_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_transfer_task {
            get {
                return ResourceManager.GetString("ui_task_new_transfer_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_jalvavia_et_cleanup_task {
            get {
                return ResourceManager.GetString("ui_task_new_jalvavia_et_cleanup_task", resourceCulture);
            }
        }
        
        internal static string ui_task_new_jalvavia_label_no_cleanup_task {
            get {
                return ResourceManager.GetString("ui_task_new_jalvavia_label_no_cleanup_task", resourceCulture);
            }
        }
        
        internal static string ui_task_next_retry {
            get {
                return ResourceManager.GetString("ui_task_next_retry", resourceCulture);
            }
        }
        
        internal static string ui_task_no_end {
            get {
                return ResourceManager.GetString("ui_task_no_end", resourceCulture);
            }
        }
        
        internal static string ui_task_obsolete {
            get {
                return ResourceManager.GetString("ui_task_obsolete", resourceCulture);
            }
        }
        
        internal static string ui_task_option {
            get {
                return ResourceManager.GetString("ui_task_option", resourceCulture);
            }
        }
        
        internal static string ui_task_path {
            get {
                return ResourceManager.GetString("ui_task_path", resourceCulture);
            }
        }
        
        internal static string ui_task_plu_all_send {
            get {
                return ResourceManager.GetString("ui_task_plu_all_send", resourceCulture);
            }
        }
        
        internal static string ui_task_quit_without_retry {
            get {
                return ResourceManager.GetString("ui_task_quit_without_retry", resourceCulture);
            }
        }
        
        internal static string ui_task_range_of_recurrence {
            get {
                return ResourceManager.GetString("ui_task_range_of_recurrence", resourceCulture);
            }
        }
        
        internal static string ui_task_recurrence_pattern {
            get {
                return ResourceManager.GetString("ui_task_recurrence_pattern", resourceCulture);
            }
        }
        
        internal static string ui_task_report_ppc {
            get {
                return ResourceManager.GetString("ui_task_report_ppc", resourceCulture);
            }
        }
        
        internal static string ui_task_report_scale {
            get {
                return ResourceManager.GetString("ui_task_report_scale", resourceCulture);
            }
        }
        
        internal static string ui_task_report_scale_online {
            get {
                return ResourceManager.GetString("ui_task_report_scale_online", resourceCulture);
            }
        }
        
        internal static string ui_task_report_scale_task {
            get {
                return ResourceManager.GetString("ui_task_report_scale_task", resourceCulture);
            }
        }
        
        internal static string ui_task_report_store {
            get {
                return ResourceManager.GetString("ui_task_report_store", resourceCulture);
            }
        }
        
        internal static string ui_task_result {
            get {
                return ResourceManager.GetString("ui_task_result", resourceCulture);
            }
        }
        
        internal static string ui_task_result_detail {
            get {
                return ResourceManager.GetString("ui_task_result_detail", resourceCulture);
            }
        }
        
        internal static string ui_task_retrieve_task {
            get {
                return ResourceManager.GetString("ui_task_retrieve_task", resourceCulture);
            }
        }
        
        internal static string ui_task_retrieve_type {
            get {
                return ResourceManager.GetString("ui_task_retrieve_type", resourceCulture);
            }
        }
        
        internal static string ui_task_retry_failure {
            get {
                return ResourceManager.GetString("ui_task_retry_failure", resourceCulture);
            }
        }
        
        internal static string ui_task_run_now {
            get {
                return ResourceManager.GetString("ui_task_run_now", resourceCulture);
            }
        }
        
        internal static string ui_task_select_all_date {
            get {
                return ResourceManager.GetString("ui_task_select_all_date", resourceCulture);
            }
        }
        
        internal static string ui_task_select_all_month {
            get {
                return ResourceManager.GetString("ui_task_select_all_month", resourceCulture);
            }
        }
        
        internal static string ui_task_server_file_path {
            get {
                return ResourceManager.GetString("ui_task_server_file_path", resourceCulture);
            }
        }
        
        internal static string ui_task_sourse_file_save_ftp {
            get {
                return ResourceManager.GetString("ui_task_sourse_file_save_ftp", resourceCulture);
            }
        }
        
        internal static string ui_task_sourse_file_save_local {
            get {
                return ResourceManager.GetString("ui_task_sourse_file_save_local", resourceCulture);
            }
        }
        
        internal static string ui_task_sourse_file_save_path {
            get {
                return ResourceManager.GetString("ui_task_sourse_file_save_path", resourceCulture);
            }
        }
        
        internal static string ui_task_tare_all_send {
            get {
                return ResourceManager.GetString("ui_task_tare_all_send", resourceCulture);
            }
        }
        
        internal static string ui_task_task_log {
            get {
                return ResourceManager.GetString("ui_task_task_log", resourceCulture);
            }
        }
        
        internal static string ui_task_task_log_handle {
            get {
                return ResourceManager.GetString("ui_task_task_log_handle", resourceCulture);
            }
        }
        
        internal static string ui_task_task_log_handle_none {
            get {
                return ResourceManager.GetString("ui_task_task_log_handle_none", resourceCulture);
            }
        }
        
        internal static string ui_task_task_log_handle_save_file {
            get {
                return ResourceManager.GetString("ui_task_task_log_handle_save_file", resourceCulture);
            }
        }
        
        internal static string ui_task_task_start {
            get {
                return ResourceManager.GetString("ui_task_task_start", resourceCulture);
            }
        }
        
        internal static string ui_task_test {
            get {
                return ResourceManager.GetString("ui_task_test", resourceCulture);
            }
        }
        
        internal static string ui_task_times_in {
            get {
                return ResourceManager.GetString("ui_task_times_in", resourceCulture);
            }
        }
        
        internal static string ui_task_times_then_end {
            get {
                return ResourceManager.GetString("ui_task_times_then_end", resourceCulture);
            }
        }
        
        internal static string ui_task_transaction_type {
            get {
                return ResourceManager.GetString("ui_task_transaction_type", resourceCulture);
            }
        }
        
        internal static string ui_task_transfer_imported {
            get {
                return ResourceManager.GetString("ui_task_transfer_imported", resourceCulture);
            }
        }
        
        internal static string ui_task_transtype_clear_retrieve {
            get {
                return ResourceManager.GetString("ui_task_transtype_clear_retrieve", resourceCulture);
            }
        }
    }
}
