namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string ui_enum_report_tare_weight_type_total_price_discount_absolute {
            get {
                return ResourceManager.GetString("ui_enum_report_tare_weight_type_total_price_discount_absolute", resourceCulture);
            }
        }
        
        internal static string ui_enum_report_void_type_void_reopen {
            get {
                return ResourceManager.GetString("ui_enum_report_void_type_void_reopen", resourceCulture);
            }
        }
        
        internal static string ui_enum_report_weight_origin_type_manually_weight {
            get {
                return ResourceManager.GetString("ui_enum_report_weight_origin_type_manually_weight", resourceCulture);
            }
        }
        
        internal static string ui_enum_report_weight_origin_type_weight {
            get {
                return ResourceManager.GetString("ui_enum_report_weight_origin_type_weight", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_chainstore {
            get {
                return ResourceManager.GetString("ui_enum_scale_chainstore", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_cis {
            get {
                return ResourceManager.GetString("ui_enum_scale_cis", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_cn {
            get {
                return ResourceManager.GetString("ui_enum_scale_cn", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_conn_internet {
            get {
                return ResourceManager.GetString("ui_enum_scale_conn_internet", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_conn_network {
            get {
                return ResourceManager.GetString("ui_enum_scale_conn_network", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_eu {
            get {
                return ResourceManager.GetString("ui_enum_scale_eu", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_indirect {
            get {
                return ResourceManager.GetString("ui_enum_scale_indirect", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_lps {
            get {
                return ResourceManager.GetString("ui_enum_scale_lps", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_not_scale {
            get {
                return ResourceManager.GetString("ui_enum_scale_not_scale", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_off_line {
            get {
                return ResourceManager.GetString("ui_enum_scale_off_line", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_on_line {
            get {
                return ResourceManager.GetString("ui_enum_scale_on_line", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_openmarket {
            get {
                return ResourceManager.GetString("ui_enum_scale_openmarket", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_reading {
            get {
                return ResourceManager.GetString("ui_enum_scale_reading", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_sea {
            get {
                return ResourceManager.GetString("ui_enum_scale_sea", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_si {
            get {
                return ResourceManager.GetString("ui_enum_scale_si", resourceCulture);
            }
        }
        
        internal static string ui_enum_scale_tps {
            get {
                return ResourceManager.GetString("ui_enum_scale_tps", resourceCulture);
            }
        }
        
        internal static string ui_enum_setting_use_store_disabled {
            get {
                return ResourceManager.GetString("ui_enum_setting_use_store_disabled", resourceCulture);
            }
        }
        
        internal static string ui_enum_setting_use_store_new_enabled {
            get {
                return ResourceManager.GetString("ui_enum_setting_use_store_new_enabled", resourceCulture);
            }
        }
        
        internal static string ui_enum_setting_use_store_old_enabled {
            get {
                return ResourceManager.GetString("ui_enum_setting_use_store_old_enabled", resourceCulture);
            }
        }
        
        internal static string ui_enum_settings_online_max_threads_forty {
            get {
                return ResourceManager.GetString("ui_enum_settings_online_max_threads_forty", resourceCulture);
            }
        }
        
        internal static string ui_enum_settings_online_max_threads_one {
            get {
                return ResourceManager.GetString("ui_enum_settings_online_max_threads_one", resourceCulture);
            }
        }
        
        internal static string ui_enum_settings_online_max_threads_twenty {
            get {
                return ResourceManager.GetString("ui_enum_settings_online_max_threads_twenty", resourceCulture);
            }
        }
        
        internal static string ui_enum_settings_online_timeout_half_second {
            get {
                return ResourceManager.GetString("ui_enum_settings_online_timeout_half_second", resourceCulture);
            }
        }
        
        internal static string ui_enum_settings_online_timeout_one_half_second {
            get {
                return ResourceManager.GetString("ui_enum_settings_online_timeout_one_half_second", resourceCulture);
            }
        }
        
        internal static string ui_enum_settings_online_timeout_one_second {
            get {
                return ResourceManager.GetString("ui_enum_settings_online_timeout_one_second", resourceCulture);
            }
        }
        
        internal static string ui_enum_sk_settings_readlength_3072 {
            get {
                return ResourceManager.GetString("ui_enum_sk_settings_readlength_3072", resourceCulture);
            }
        }
        
        internal static string ui_enum_sk_settings_readlength_4096 {
            get {
                return ResourceManager.GetString("ui_enum_sk_settings_readlength_4096", resourceCulture);
            }
        }
        
        internal static string ui_enum_sk_settings_readlength_5120 {
            get {
                return ResourceManager.GetString("ui_enum_sk_settings_readlength_5120", resourceCulture);
            }
        }
        
        internal static string ui_enum_sk_settings_timeout_10s {
            get {
                return ResourceManager.GetString("ui_enum_sk_settings_timeout_10s", resourceCulture);
            }
        }
        
        internal static string ui_enum_sk_settings_timeout_15s {
            get {
                return ResourceManager.GetString("ui_enum_sk_settings_timeout_15s", resourceCulture);
            }
        }
        
        internal static string ui_enum_sp_continuous_sp {
            get {
                return ResourceManager.GetString("ui_enum_sp_continuous_sp", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_10hours {
            get {
                return ResourceManager.GetString("ui_enum_task_10hours", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_10mins {
            get {
                return ResourceManager.GetString("ui_enum_task_10mins", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_1hour {
            get {
                return ResourceManager.GetString("ui_enum_task_1hour", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_20mins {
            get {
                return ResourceManager.GetString("ui_enum_task_20mins", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_2hours {
            get {
                return ResourceManager.GetString("ui_enum_task_2hours", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_30mins {
            get {
                return ResourceManager.GetString("ui_enum_task_30mins", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_5hours {
            get {
                return ResourceManager.GetString("ui_enum_task_5hours", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_april {
            get {
                return ResourceManager.GetString("ui_enum_task_april", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_august {
            get {
                return ResourceManager.GetString("ui_enum_task_august", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_component_status_unusable {
            get {
                return ResourceManager.GetString("ui_enum_task_component_status_unusable", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_component_status_usable {
            get {
                return ResourceManager.GetString("ui_enum_task_component_status_usable", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_december {
            get {
                return ResourceManager.GetString("ui_enum_task_december", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_february {
            get {
                return ResourceManager.GetString("ui_enum_task_february", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_FIFO {
            get {
                return ResourceManager.GetString("ui_enum_task_FIFO", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_first {
            get {
                return ResourceManager.GetString("ui_enum_task_first", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_fixed_delay {
            get {
                return ResourceManager.GetString("ui_enum_task_fixed_delay", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_fixed_rate {
            get {
                return ResourceManager.GetString("ui_enum_task_fixed_rate", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_fourth {
            get {
                return ResourceManager.GetString("ui_enum_task_fourth", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_january {
            get {
                return ResourceManager.GetString("ui_enum_task_january", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_july {
            get {
                return ResourceManager.GetString("ui_enum_task_july", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_june {
            get {
                return ResourceManager.GetString("ui_enum_task_june", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_last_one {
            get {
                return ResourceManager.GetString("ui_enum_task_last_one", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_LIFO {
            get {
                return ResourceManager.GetString("ui_enum_task_LIFO", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_march {
            get {
                return ResourceManager.GetString("ui_enum_task_march", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_may {
            get {
                return ResourceManager.GetString("ui_enum_task_may", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_november {
            get {
                return ResourceManager.GetString("ui_enum_task_november", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_october {
            get {
                return ResourceManager.GetString("ui_enum_task_october", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_result_data_prepare {
            get {
                return ResourceManager.GetString("ui_enum_task_result_data_prepare", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_result_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_result_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_result_partial_successful {
            get {
                return ResourceManager.GetString("ui_enum_task_result_partial_successful", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_result_successful {
            get {
                return ResourceManager.GetString("ui_enum_task_result_successful", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_result_transfering {
            get {
                return ResourceManager.GetString("ui_enum_task_result_transfering", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_result_waiting {
            get {
                return ResourceManager.GetString("ui_enum_task_result_waiting", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_backup_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_backup_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_config_file_path_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_config_file_path_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_create_output_object_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_create_output_object_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_customized_command_file_not_exist {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_customized_command_file_not_exist", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_data_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_data_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_database_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_database_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_db_backup_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_db_backup_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_db_delete_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_db_delete_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_db_restore_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_db_restore_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_db_restore_version_not_match {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_db_restore_version_not_match", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_delete_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_delete_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_deserialize_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_deserialize_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_dll_not_exist {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_dll_not_exist", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_empty_field_names {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_empty_field_names", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_cancel {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_cancel", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_data_type_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_data_type_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_dll_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_dll_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_file_write_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_file_write_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_ftp_write_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_ftp_write_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_no_result_file {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_no_result_file", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_no_split_file {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_no_split_file", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_export_parse_result_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_export_parse_result_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_fetch_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_fetch_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_file_delete_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_file_delete_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_file_not_exist {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_file_not_exist", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_file_output_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_file_output_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_ftp_connect_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_ftp_connect_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_get_data_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_get_data_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_get_proc_addr_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_get_proc_addr_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_cancel {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_cancel", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_delete_source_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_delete_source_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_dept_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_dept_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_empty_sql {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_empty_sql", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_error_fetch_customer_data {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_error_fetch_customer_data", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_error_get_sql {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_error_get_sql", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_missing_customer_database_info {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_missing_customer_database_info", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_no_task {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_no_task", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parse_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parse_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parse_success {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parse_success", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_dbi_file_locked {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_dbi_file_locked", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_dbi_invalid_file_name {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_dbi_invalid_file_name", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_dbi_net_init_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_dbi_net_init_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_dbi_open_db_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_dbi_open_db_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_dbi_open_table_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_dbi_open_table_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_exception {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_exception", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_exec_query_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_exec_query_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_parser_exec_update_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_parser_exec_update_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_source_no_change {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_source_no_change", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_import_write_database_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_import_write_database_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_load_config_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_load_config_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_load_dll_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_load_dll_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_load_template_config_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_load_template_config_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_log_folder_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_log_folder_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_log_setting_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_log_setting_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_canceled {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_canceled", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_communication_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_communication_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_data_not_found_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_data_not_found_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_data_not_supported_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_data_not_supported_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_data_repeated_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_data_repeated_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_datafile_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_datafile_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_duplicate_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_duplicate_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_expired {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_expired", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_need_restart {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_need_restart", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_other_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_other_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_password_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_password_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_program_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_program_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_read_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_read_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_save_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_save_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_scale_conn_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_scale_conn_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_scale_data_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_scale_data_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_scale_not_supported_data_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_scale_not_supported_data_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_scale_space_full_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_scale_space_full_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_scale_type_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_scale_type_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_service_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_service_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_tasktype_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_tasktype_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_transmission_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_transmission_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_middleware_unexpected_stop_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_middleware_unexpected_stop_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_data {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_data", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_dest_data_folder {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_dest_data_folder", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_dest_file {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_dest_file", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_export_file_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_export_file_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_field_name {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_field_name", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_match {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_match", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_matched_transmitter {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_matched_transmitter", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_result_xml_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_result_xml_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_scale {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_scale", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_target_data_folder {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_target_data_folder", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_target_dest_file {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_target_dest_file", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_no_target_writer {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_no_target_writer", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_open_file_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_open_file_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_output_data_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_output_data_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_output_result_failed {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_output_result_failed", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_poller_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_poller_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_polling_timeout_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_polling_timeout_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_python_init_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_python_init_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_result_xml_parse_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_result_xml_parse_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_scale_not_transmitable_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_scale_not_transmitable_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_scale_status_check_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_scale_status_check_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_scale_status_check_no_results {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_scale_status_check_no_results", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_source_file_path_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_source_file_path_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_split_database_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_split_database_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_template_file_path_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_template_file_path_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_transmitter_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_transmitter_error", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_unknown_error_type {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_unknown_error_type", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_resultdetail_unknown_write_error {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_unknown_write_error", resourceCulture);
            }
        }
    }
}
