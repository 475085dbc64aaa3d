namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string ui_general_label_format_prepack_by_weight {
            get {
                return ResourceManager.GetString("ui_general_label_format_prepack_by_weight", resourceCulture);
            }
        }
        
        internal static string ui_general_label_format_self_service_by_count {
            get {
                return ResourceManager.GetString("ui_general_label_format_self_service_by_count", resourceCulture);
            }
        }
        
        internal static string ui_general_label_format_self_service_by_weight {
            get {
                return ResourceManager.GetString("ui_general_label_format_self_service_by_weight", resourceCulture);
            }
        }
        
        internal static string ui_general_label_format_service_by_count {
            get {
                return ResourceManager.GetString("ui_general_label_format_service_by_count", resourceCulture);
            }
        }
        
        internal static string ui_general_label_format_service_by_weight {
            get {
                return ResourceManager.GetString("ui_general_label_format_service_by_weight", resourceCulture);
            }
        }
        
        internal static string ui_general_label_format_subtotal {
            get {
                return ResourceManager.GetString("ui_general_label_format_subtotal", resourceCulture);
            }
        }
        
        internal static string ui_general_label_format_subtotal2 {
            get {
                return ResourceManager.GetString("ui_general_label_format_subtotal2", resourceCulture);
            }
        }
        
        internal static string ui_group_name {
            get {
                return ResourceManager.GetString("ui_group_name", resourceCulture);
            }
        }
        
        internal static string ui_home_logout {
            get {
                return ResourceManager.GetString("ui_home_logout", resourceCulture);
            }
        }
        
        internal static string ui_home_message {
            get {
                return ResourceManager.GetString("ui_home_message", resourceCulture);
            }
        }
        
        internal static string ui_home_setting {
            get {
                return ResourceManager.GetString("ui_home_setting", resourceCulture);
            }
        }
        
        internal static string ui_import_adapter {
            get {
                return ResourceManager.GetString("ui_import_adapter", resourceCulture);
            }
        }
        
        internal static string ui_import_adapter_common_database {
            get {
                return ResourceManager.GetString("ui_import_adapter_common_database", resourceCulture);
            }
        }
        
        internal static string ui_import_adapter_config {
            get {
                return ResourceManager.GetString("ui_import_adapter_config", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_selrolia_presetkey {
            get {
                return ResourceManager.GetString("ui_import_adaptor_selrolia_presetkey", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_brarito_ksa_item {
            get {
                return ResourceManager.GetString("ui_import_adaptor_brarito_ksa_item", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_prilalin_item_and_et {
            get {
                return ResourceManager.GetString("ui_import_adaptor_prilalin_item_and_et", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_telrifen_http_and_https_item_and_et {
            get {
                return ResourceManager.GetString("ui_import_adaptor_telrifen_http_and_https_item_and_et", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_metro_item_and_et {
            get {
                return ResourceManager.GetString("ui_import_adaptor_metro_item_and_et", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_obnetro_hk_item {
            get {
                return ResourceManager.GetString("ui_import_adaptor_obnetro_hk_item", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_jalvavia_deleted_item {
            get {
                return ResourceManager.GetString("ui.import.adaptor.jalvavia.deleted.item", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_jalvavia_item_and_et {
            get {
                return ResourceManager.GetString("ui.import.adaptor.jalvavia.item.and.et", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_jalvavia_producer_et {
            get {
                return ResourceManager.GetString("ui.import.adaptor.jalvavia.producer.et", resourceCulture);
            }
        }
        
        internal static string ui_import_adaptor_wellavan_traceability {
            get {
                return ResourceManager.GetString("ui.import.adaptor.wellavan.traceability", resourceCulture);
            }
        }
        
        internal static string ui_import_data_type_plu_et {
            get {
                return ResourceManager.GetString("ui_import_data_type_plu_et", resourceCulture);
            }
        }
        
        internal static string ui_import_disk {
            get {
                return ResourceManager.GetString("ui_import_disk", resourceCulture);
            }
        }
        
        internal static string ui_import_existing_et {
            get {
                return ResourceManager.GetString("ui_import_existing_et", resourceCulture);
            }
        }
        
        internal static string ui_import_existing_plu {
            get {
                return ResourceManager.GetString("ui_import_existing_plu", resourceCulture);
            }
        }
        
        internal static string ui_import_export_type {
            get {
                return ResourceManager.GetString("ui_import_export_type", resourceCulture);
            }
        }
        
        internal static string ui_import_file_overdue {
            get {
                return ResourceManager.GetString("ui_import_file_overdue", resourceCulture);
            }
        }
        
        internal static string ui_import_for_example {
            get {
                return ResourceManager.GetString("ui_import_for_example", resourceCulture);
            }
        }
        
        internal static string ui_import_ignore_continue {
            get {
                return ResourceManager.GetString("ui_import_ignore_continue", resourceCulture);
            }
        }
        
        internal static string ui_import_import_type {
            get {
                return ResourceManager.GetString("ui_import_import_type", resourceCulture);
            }
        }
        
        internal static string ui_import_loading {
            get {
                return ResourceManager.GetString("ui_import_loading", resourceCulture);
            }
        }
        
        internal static string ui_import_python_file {
            get {
                return ResourceManager.GetString("ui_import_python_file", resourceCulture);
            }
        }
        
        internal static string ui_import_quick_customer_data {
            get {
                return ResourceManager.GetString("ui_import_quick_customer_data", resourceCulture);
            }
        }
        
        internal static string ui_import_quick_save_script {
            get {
                return ResourceManager.GetString("ui_import_quick_save_script", resourceCulture);
            }
        }
        
        internal static string ui_import_quick_script {
            get {
                return ResourceManager.GetString("ui_import_quick_script", resourceCulture);
            }
        }
        
        internal static string ui_import_quick_script_edit {
            get {
                return ResourceManager.GetString("ui_import_quick_script_edit", resourceCulture);
            }
        }
        
        internal static string ui_import_quick_script_name {
            get {
                return ResourceManager.GetString("ui_import_quick_script_name", resourceCulture);
            }
        }
        
        internal static string ui_import_quick_usb {
            get {
                return ResourceManager.GetString("ui_import_quick_usb", resourceCulture);
            }
        }
        
        internal static string ui_import_saving {
            get {
                return ResourceManager.GetString("ui_import_saving", resourceCulture);
            }
        }
        
        internal static string ui_import_step_check {
            get {
                return ResourceManager.GetString("ui_import_step_check", resourceCulture);
            }
        }
        
        internal static string ui_import_step_display {
            get {
                return ResourceManager.GetString("ui_import_step_display", resourceCulture);
            }
        }
        
        internal static string ui_import_step_info {
            get {
                return ResourceManager.GetString("ui_import_step_info", resourceCulture);
            }
        }
        
        internal static string ui_import_step_save {
            get {
                return ResourceManager.GetString("ui_import_step_save", resourceCulture);
            }
        }
        
        internal static string ui_import_step_set_data {
            get {
                return ResourceManager.GetString("ui_import_step_set_data", resourceCulture);
            }
        }
        
        internal static string ui_import_step_source {
            get {
                return ResourceManager.GetString("ui_import_step_source", resourceCulture);
            }
        }
        
        internal static string ui_import_step_target {
            get {
                return ResourceManager.GetString("ui_import_step_target", resourceCulture);
            }
        }
        
        internal static string ui_import_template_absent_rule {
            get {
                return ResourceManager.GetString("ui_import_template_absent_rule", resourceCulture);
            }
        }
        
        internal static string ui_import_template_advanced_rule {
            get {
                return ResourceManager.GetString("ui_import_template_advanced_rule", resourceCulture);
            }
        }
        
        internal static string ui_import_template_ansi {
            get {
                return ResourceManager.GetString("ui_import_template_ansi", resourceCulture);
            }
        }
        
        internal static string ui_import_template_basic_rule {
            get {
                return ResourceManager.GetString("ui_import_template_basic_rule", resourceCulture);
            }
        }
        
        internal static string ui_import_template_bit {
            get {
                return ResourceManager.GetString("ui_import_template_bit", resourceCulture);
            }
        }
        
        internal static string ui_import_template_candidates {
            get {
                return ResourceManager.GetString("ui_import_template_candidates", resourceCulture);
            }
        }
        
        internal static string ui_import_template_column {
            get {
                return ResourceManager.GetString("ui_import_template_column", resourceCulture);
            }
        }
        
        internal static string ui_import_template_create_template {
            get {
                return ResourceManager.GetString("ui_import_template_create_template", resourceCulture);
            }
        }
        
        internal static string ui_import_template_data_start_line {
            get {
                return ResourceManager.GetString("ui_import_template_data_start_line", resourceCulture);
            }
        }
        
        internal static string ui_import_template_decimal_symbol {
            get {
                return ResourceManager.GetString("ui_import_template_decimal_symbol", resourceCulture);
            }
        }
        
        internal static string ui_import_template_digit_group_symbol {
            get {
                return ResourceManager.GetString("ui_import_template_digit_group_symbol", resourceCulture);
            }
        }
        
        internal static string ui_import_template_display_line {
            get {
                return ResourceManager.GetString("ui_import_template_display_line", resourceCulture);
            }
        }
        
        internal static string ui_import_template_edit {
            get {
                return ResourceManager.GetString("ui_import_template_edit", resourceCulture);
            }
        }
        
        internal static string ui_import_template_empty_default {
            get {
                return ResourceManager.GetString("ui_import_template_empty_default", resourceCulture);
            }
        }
        
        internal static string ui_import_template_empty_field {
            get {
                return ResourceManager.GetString("ui_import_template_empty_field", resourceCulture);
            }
        }
        
        internal static string ui_import_template_empty_ignore {
            get {
                return ResourceManager.GetString("ui_import_template_empty_ignore", resourceCulture);
            }
        }
        
        internal static string ui_import_template_empty_throw {
            get {
                return ResourceManager.GetString("ui_import_template_empty_throw", resourceCulture);
            }
        }
        
        internal static string ui_import_template_field {
            get {
                return ResourceManager.GetString("ui_import_template_field", resourceCulture);
            }
        }
        
        internal static string ui_import_template_file {
            get {
                return ResourceManager.GetString("ui_import_template_file", resourceCulture);
            }
        }
        
        internal static string ui_import_template_file_and_adapter {
            get {
                return ResourceManager.GetString("ui_import_template_file_and_adapter", resourceCulture);
            }
        }
        
        internal static string ui_import_template_file_encode {
            get {
                return ResourceManager.GetString("ui_import_template_file_encode", resourceCulture);
            }
        }
        
        internal static string ui_import_template_file_name_sensitive {
            get {
                return ResourceManager.GetString("ui_import_template_file_name_sensitive", resourceCulture);
            }
        }
        
        internal static string ui_import_template_fix_length {
            get {
                return ResourceManager.GetString("ui_import_template_fix_length", resourceCulture);
            }
        }
        
        internal static string ui_import_template_fix_length_set {
            get {
                return ResourceManager.GetString("ui_import_template_fix_length_set", resourceCulture);
            }
        }
        
        internal static string ui_import_template_ignored_field {
            get {
                return ResourceManager.GetString("ui_import_template_ignored_field", resourceCulture);
            }
        }
        
        internal static string ui_import_template_line {
            get {
                return ResourceManager.GetString("ui_import_template_line", resourceCulture);
            }
        }
        
        internal static string ui_import_template_match_rule {
            get {
                return ResourceManager.GetString("ui_import_template_match_rule", resourceCulture);
            }
        }
        
        internal static string ui_import_template_no_rule {
            get {
                return ResourceManager.GetString("ui_import_template_no_rule", resourceCulture);
            }
        }
        
        internal static string ui_import_template_no_rule_shift {
            get {
                return ResourceManager.GetString("ui_import_template_no_rule_shift", resourceCulture);
            }
        }
        
        internal static string ui_import_template_separator {
            get {
                return ResourceManager.GetString("ui_import_template_separator", resourceCulture);
            }
        }
        
        internal static string ui_import_template_separator_set {
            get {
                return ResourceManager.GetString("ui_import_template_separator_set", resourceCulture);
            }
        }
        
        internal static string ui_import_template_sheet_number {
            get {
                return ResourceManager.GetString("ui_import_template_sheet_number", resourceCulture);
            }
        }
        
        internal static string ui_import_template_shown_rule {
            get {
                return ResourceManager.GetString("ui_import_template_shown_rule", resourceCulture);
            }
        }
        
        internal static string ui_import_template_space {
            get {
                return ResourceManager.GetString("ui_import_template_space", resourceCulture);
            }
        }
        
        internal static string ui_import_template_tab {
            get {
                return ResourceManager.GetString("ui_import_template_tab", resourceCulture);
            }
        }
        
        internal static string ui_import_template_title_line {
            get {
                return ResourceManager.GetString("ui_import_template_title_line", resourceCulture);
            }
        }
        
        internal static string ui_import_usb_data {
            get {
                return ResourceManager.GetString("ui_import_usb_data", resourceCulture);
            }
        }
        
        internal static string ui_import_verifying {
            get {
                return ResourceManager.GetString("ui_import_verifying", resourceCulture);
            }
        }
        
        internal static string ui_info_replace_all_the_images {
            get {
                return ResourceManager.GetString("ui_info_replace_all_the_images", resourceCulture);
            }
        }
        
        internal static string ui_info_replace_all_the_images_of_select_gallery {
            get {
                return ResourceManager.GetString("ui_info_replace_all_the_images_of_select_gallery", resourceCulture);
            }
        }
        
        internal static string ui_info_replace_all_the_images_of_select_region {
            get {
                return ResourceManager.GetString("ui_info_replace_all_the_images_of_select_region", resourceCulture);
            }
        }
        
        internal static string ui_license_actiavted_expired_date {
            get {
                return ResourceManager.GetString("ui_license_actiavted_expired_date", resourceCulture);
            }
        }
        
        internal static string ui_license_activated {
            get {
                return ResourceManager.GetString("ui_license_activated", resourceCulture);
            }
        }
        
        internal static string ui_license_advanced {
            get {
                return ResourceManager.GetString("ui_license_advanced", resourceCulture);
            }
        }
        
        internal static string ui_license_advanced_business {
            get {
                return ResourceManager.GetString("ui_license_advanced_business", resourceCulture);
            }
        }
        
        internal static string ui_license_advanced_report {
            get {
                return ResourceManager.GetString("ui_license_advanced_report", resourceCulture);
            }
        }
        
        internal static string ui_license_all_data {
            get {
                return ResourceManager.GetString("ui_license_all_data", resourceCulture);
            }
        }
        
        internal static string ui_license_dealer {
            get {
                return ResourceManager.GetString("ui_license_dealer", resourceCulture);
            }
        }
        
        internal static string ui_license_file {
            get {
                return ResourceManager.GetString("ui_license_file", resourceCulture);
            }
        }
        
        internal static string ui_license_file_path {
            get {
                return ResourceManager.GetString("ui_license_file_path", resourceCulture);
            }
        }
        
        internal static string ui_license_inactivated {
            get {
                return ResourceManager.GetString("ui_license_inactivated", resourceCulture);
            }
        }
        
        internal static string ui_license_legacy {
            get {
                return ResourceManager.GetString("ui_license_legacy", resourceCulture);
            }
        }
        
        internal static string ui_license_lid {
            get {
                return ResourceManager.GetString("ui_license_lid", resourceCulture);
            }
        }
        
        internal static string ui_license_new {
            get {
                return ResourceManager.GetString("ui_license_new", resourceCulture);
            }
        }
        
        internal static string ui_license_not_actiavted {
            get {
                return ResourceManager.GetString("ui_license_not_actiavted", resourceCulture);
            }
        }
        
        internal static string ui_license_pid {
            get {
                return ResourceManager.GetString("ui_license_pid", resourceCulture);
            }
        }
        
        internal static string ui_license_product_id {
            get {
                return ResourceManager.GetString("ui_license_product_id", resourceCulture);
            }
        }
        
        internal static string ui_license_refresh {
            get {
                return ResourceManager.GetString("ui_license_refresh", resourceCulture);
            }
        }
        
        internal static string ui_license_register {
            get {
                return ResourceManager.GetString("ui_license_register", resourceCulture);
            }
        }
        
        internal static string ui_license_register_failed {
            get {
                return ResourceManager.GetString("ui_license_register_failed", resourceCulture);
            }
        }
        
        internal static string ui_license_register_success {
            get {
                return ResourceManager.GetString("ui_license_register_success", resourceCulture);
            }
        }
        
        internal static string ui_license_remote {
            get {
                return ResourceManager.GetString("ui_license_remote", resourceCulture);
            }
        }
        
        internal static string ui_license_right {
            get {
                return ResourceManager.GetString("ui_license_right", resourceCulture);
            }
        }
        
        internal static string ui_license_right_europe {
            get {
                return ResourceManager.GetString("ui_license_right_europe", resourceCulture);
            }
        }
        
        internal static string ui_license_ucid {
            get {
                return ResourceManager.GetString("ui_license_ucid", resourceCulture);
            }
        }
        
        internal static string ui_license_update {
            get {
                return ResourceManager.GetString("ui_license_update", resourceCulture);
            }
        }
        
        internal static string ui_license_usid {
            get {
                return ResourceManager.GetString("ui_license_usid", resourceCulture);
            }
        }
        
        internal static string ui_log_config {
            get {
                return ResourceManager.GetString("ui_log_config", resourceCulture);
            }
        }
        
        internal static string ui_log_configure {
            get {
                return ResourceManager.GetString("ui_log_configure", resourceCulture);
            }
        }
        
        internal static string ui_log_data {
            get {
                return ResourceManager.GetString("ui_log_data", resourceCulture);
            }
        }
        
        internal static string ui_log_price_change_log {
            get {
                return ResourceManager.GetString("ui_log_price_change_log", resourceCulture);
            }
        }
        
        internal static string ui_log_remote_data_log {
            get {
                return ResourceManager.GetString("ui_log_remote_data_log", resourceCulture);
            }
        }
        
        internal static string ui_log_transaction_log {
            get {
                return ResourceManager.GetString("ui_log_transaction_log", resourceCulture);
            }
        }
        
        internal static string ui_log_transmission {
            get {
                return ResourceManager.GetString("ui_log_transmission", resourceCulture);
            }
        }
        
        internal static string ui_login_current_user {
            get {
                return ResourceManager.GetString("ui_login_current_user", resourceCulture);
            }
        }
        
        internal static string ui_login_database_connect_failed {
            get {
                return ResourceManager.GetString("ui_login_database_connect_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_database_connect_success {
            get {
                return ResourceManager.GetString("ui_login_database_connect_success", resourceCulture);
            }
        }
        
        internal static string ui_login_database_repair_failed {
            get {
                return ResourceManager.GetString("ui_login_database_repair_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_database_repair_success {
            get {
                return ResourceManager.GetString("ui_login_database_repair_success", resourceCulture);
            }
        }
        
        internal static string ui_login_export_log {
            get {
                return ResourceManager.GetString("ui_login_export_log", resourceCulture);
            }
        }
        
        internal static string ui_login_export_path {
            get {
                return ResourceManager.GetString("ui_login_export_path", resourceCulture);
            }
        }
        
        internal static string ui_login_file_name {
            get {
                return ResourceManager.GetString("ui_login_file_name", resourceCulture);
            }
        }
        
        internal static string ui_login_jms_connect_failed {
            get {
                return ResourceManager.GetString("ui_login_jms_connect_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_jms_connect_success {
            get {
                return ResourceManager.GetString("ui_login_jms_connect_success", resourceCulture);
            }
        }
        
        internal static string ui_login_jms_connecting {
            get {
                return ResourceManager.GetString("ui_login_jms_connecting", resourceCulture);
            }
        }
        
        internal static string ui_login_jms_repair_failed {
            get {
                return ResourceManager.GetString("ui_login_jms_repair_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_jms_repair_success {
            get {
                return ResourceManager.GetString("ui_login_jms_repair_success", resourceCulture);
            }
        }
        
        internal static string ui_login_jts_connect_failed {
            get {
                return ResourceManager.GetString("ui_login_jts_connect_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_jts_connect_success {
            get {
                return ResourceManager.GetString("ui_login_jts_connect_success", resourceCulture);
            }
        }
        
        internal static string ui_login_jts_connecting {
            get {
                return ResourceManager.GetString("ui_login_jts_connecting", resourceCulture);
            }
        }
        
        internal static string ui_login_jts_repair_failed {
            get {
                return ResourceManager.GetString("ui_login_jts_repair_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_jts_repair_success {
            get {
                return ResourceManager.GetString("ui_login_jts_repair_success", resourceCulture);
            }
        }
        
        internal static string ui_login_login {
            get {
                return ResourceManager.GetString("ui_login_login", resourceCulture);
            }
        }
        
        internal static string ui_login_miss_database_file {
            get {
                return ResourceManager.GetString("ui_login_miss_database_file", resourceCulture);
            }
        }
        
        internal static string ui_login_password {
            get {
                return ResourceManager.GetString("ui_login_password", resourceCulture);
            }
        }
        
        internal static string ui_login_repair {
            get {
                return ResourceManager.GetString("ui_login_repair", resourceCulture);
            }
        }
        
        internal static string ui_login_repair_failed {
            get {
                return ResourceManager.GetString("ui_login_repair_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_repair_success {
            get {
                return ResourceManager.GetString("ui_login_repair_success", resourceCulture);
            }
        }
        
        internal static string ui_login_restart_database {
            get {
                return ResourceManager.GetString("ui_login_restart_database", resourceCulture);
            }
        }
        
        internal static string ui_login_restart_jms {
            get {
                return ResourceManager.GetString("ui_login_restart_jms", resourceCulture);
            }
        }
        
        internal static string ui_login_restart_jts {
            get {
                return ResourceManager.GetString("ui_login_restart_jts", resourceCulture);
            }
        }
        
        internal static string ui_login_restart_sk {
            get {
                return ResourceManager.GetString("ui_login_restart_sk", resourceCulture);
            }
        }
        
        internal static string ui_login_sk_connect_failed {
            get {
                return ResourceManager.GetString("ui_login_sk_connect_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_sk_connect_success {
            get {
                return ResourceManager.GetString("ui_login_sk_connect_success", resourceCulture);
            }
        }
        
        internal static string ui_login_sk_connecting {
            get {
                return ResourceManager.GetString("ui_login_sk_connecting", resourceCulture);
            }
        }
        
        internal static string ui_login_sk_repair_failed {
            get {
                return ResourceManager.GetString("ui_login_sk_repair_failed", resourceCulture);
            }
        }
        
        internal static string ui_login_sk_repair_success {
            get {
                return ResourceManager.GetString("ui_login_sk_repair_success", resourceCulture);
            }
        }
        
        internal static string ui_login_username {
            get {
                return ResourceManager.GetString("ui_login_username", resourceCulture);
            }
        }
        
        internal static string ui_main_home {
            get {
                return ResourceManager.GetString("ui_main_home", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_about {
            get {
                return ResourceManager.GetString("ui_menu_group_about", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_auth {
            get {
                return ResourceManager.GetString("ui_menu_group_auth", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_data_management {
            get {
                return ResourceManager.GetString("ui_menu_group_data_management", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_device {
            get {
                return ResourceManager.GetString("ui_menu_group_device", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_label_edit {
            get {
                return ResourceManager.GetString("ui_menu_group_label_edit", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_log {
            get {
                return ResourceManager.GetString("ui_menu_group_log", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_one_key {
            get {
                return ResourceManager.GetString("ui_menu_group_one_key", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_report {
            get {
                return ResourceManager.GetString("ui_menu_group_report", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_scale_command {
            get {
                return ResourceManager.GetString("ui_menu_group_scale_command", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_scale_config {
            get {
                return ResourceManager.GetString("ui_menu_group_scale_config", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_scheduled_task {
            get {
                return ResourceManager.GetString("ui_menu_group_scheduled_task", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_system {
            get {
                return ResourceManager.GetString("ui_menu_group_system", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_task {
            get {
                return ResourceManager.GetString("ui_menu_group_task", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_user_module {
            get {
                return ResourceManager.GetString("ui_menu_group_user_module", resourceCulture);
            }
        }
        
        internal static string ui_menu_group_user_right {
            get {
                return ResourceManager.GetString("ui_menu_group_user_right", resourceCulture);
            }
        }
        
        internal static string ui_menu_image_ftp_folder_setting {
            get {
                return ResourceManager.GetString("ui_menu_image_ftp_folder_setting", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_activation {
            get {
                return ResourceManager.GetString("ui_menu_item_activation", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_ai_software_update {
            get {
                return ResourceManager.GetString("ui_menu_item_ai_software_update", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_allergy {
            get {
                return ResourceManager.GetString("ui_menu_item_allergy", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_backup_database {
            get {
                return ResourceManager.GetString("ui_menu_item_backup_database", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_barcode {
            get {
                return ResourceManager.GetString("ui_menu_item_barcode", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_barcode_match {
            get {
                return ResourceManager.GetString("ui_menu_item_barcode_match", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_blabel {
            get {
                return ResourceManager.GetString("ui_menu_item_blabel", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_selrolia_presetkey {
            get {
                return ResourceManager.GetString("ui_menu_item_selrolia_presetkey", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_category {
            get {
                return ResourceManager.GetString("ui_menu_item_category", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_common_label {
            get {
                return ResourceManager.GetString("ui_menu_item_common_label", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_control_panel {
            get {
                return ResourceManager.GetString("ui_menu_item_control_panel", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_customer {
            get {
                return ResourceManager.GetString("ui_menu_item_customer", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_dept {
            get {
                return ResourceManager.GetString("ui_menu_item_dept", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_discount {
            get {
                return ResourceManager.GetString("ui_menu_item_discount", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_et {
            get {
                return ResourceManager.GetString("ui_menu_item_et", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_evaluation {
            get {
                return ResourceManager.GetString("ui_menu_item_evaluation", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_export_customer {
            get {
                return ResourceManager.GetString("ui_menu_item_export_customer", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_export_usb {
            get {
                return ResourceManager.GetString("ui_menu_item_export_usb", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_fast_tender {
            get {
                return ResourceManager.GetString("ui_menu_item_fast_tender", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_folder_et {
            get {
                return ResourceManager.GetString("ui_menu_item_folder_et", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_folder_label {
            get {
                return ResourceManager.GetString("ui_menu_item_folder_label", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_folder_plu {
            get {
                return ResourceManager.GetString("ui_menu_item_folder_plu", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_folder_private_trace {
            get {
                return ResourceManager.GetString("ui_menu_item_folder_private_trace", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_folder_public_trace {
            get {
                return ResourceManager.GetString("ui_menu_item_folder_public_trace", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_ftp_info_config {
            get {
                return ResourceManager.GetString("ui_menu_item_ftp_info_config", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_ftp_version_manager {
            get {
                return ResourceManager.GetString("ui_menu_item_ftp_version_manager", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_general_label_format {
            get {
                return ResourceManager.GetString("ui_menu_item_general_label_format", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_hq_info_config {
            get {
                return ResourceManager.GetString("ui_menu_item_hq_info_config", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_import_customer {
            get {
                return ResourceManager.GetString("ui_menu_item_import_customer", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_import_log {
            get {
                return ResourceManager.GetString("ui_menu_item_import_log", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_import_usb {
            get {
                return ResourceManager.GetString("ui_menu_item_import_usb", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_init_database {
            get {
                return ResourceManager.GetString("ui_menu_item_init_database", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_labeldesigner {
            get {
                return ResourceManager.GetString("ui_menu_item_labeldesigner", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_license {
            get {
                return ResourceManager.GetString("ui_menu_item_license", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_login_log {
            get {
                return ResourceManager.GetString("ui_menu_item_login_log", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_mark_up {
            get {
                return ResourceManager.GetString("ui_menu_item_mark_up", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_metro_general_label_format {
            get {
                return ResourceManager.GetString("ui_menu_item_metro_general_label_format", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_national_code_and_plu {
            get {
                return ResourceManager.GetString("ui_menu_item_national_code_and_plu", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_national_code_plu {
            get {
                return ResourceManager.GetString("ui_menu_item_national_code_plu", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_one_key_export {
            get {
                return ResourceManager.GetString("ui_menu_item_one_key_export", resourceCulture);
            }
        }
        
        internal static string ui_menu_item_one_key_import {
            get {
                return ResourceManager.GetString("ui_menu_item_one_key_import", resourceCulture);
            }
        }
    }
}
