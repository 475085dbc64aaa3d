namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string ui_common_search_more {
            get {
                return ResourceManager.GetString("ui_common_search_more", resourceCulture);
            }
        }
        
        internal static string ui_common_second {
            get {
                return ResourceManager.GetString("ui_common_second", resourceCulture);
            }
        }
        
        internal static string ui_common_select_all {
            get {
                return ResourceManager.GetString("ui_common_select_all", resourceCulture);
            }
        }
        
        internal static string ui_common_select_scale {
            get {
                return ResourceManager.GetString("ui_common_select_scale", resourceCulture);
            }
        }
        
        internal static string ui_common_selected {
            get {
                return ResourceManager.GetString("ui_common_selected", resourceCulture);
            }
        }
        
        internal static string ui_common_selected_colon {
            get {
                return ResourceManager.GetString("ui_common_selected_colon", resourceCulture);
            }
        }
        
        internal static string ui_common_send {
            get {
                return ResourceManager.GetString("ui_common_send", resourceCulture);
            }
        }
        
        internal static string ui_common_send_all {
            get {
                return ResourceManager.GetString("ui_common_send_all", resourceCulture);
            }
        }
        
        internal static string ui_common_send_scale {
            get {
                return ResourceManager.GetString("ui_common_send_scale", resourceCulture);
            }
        }
        
        internal static string ui_common_send_selected {
            get {
                return ResourceManager.GetString("ui_common_send_selected", resourceCulture);
            }
        }
        
        internal static string ui_common_settings_button {
            get {
                return ResourceManager.GetString("ui_common_settings_button", resourceCulture);
            }
        }
        
        internal static string ui_common_show_full_menu {
            get {
                return ResourceManager.GetString("ui_common_show_full_menu", resourceCulture);
            }
        }
        
        internal static string ui_common_show_full_menu_after {
            get {
                return ResourceManager.GetString("ui_common_show_full_menu_after", resourceCulture);
            }
        }
        
        internal static string ui_common_show_hidden {
            get {
                return ResourceManager.GetString("ui_common_show_hidden", resourceCulture);
            }
        }
        
        internal static string ui_common_simplified_version {
            get {
                return ResourceManager.GetString("ui_common_simplified_version", resourceCulture);
            }
        }
        
        internal static string ui_common_start {
            get {
                return ResourceManager.GetString("ui_common_start", resourceCulture);
            }
        }
        
        internal static string ui_common_stop {
            get {
                return ResourceManager.GetString("ui_common_stop", resourceCulture);
            }
        }
        
        internal static string ui_common_succeed_count {
            get {
                return ResourceManager.GetString("ui_common_succeed_count", resourceCulture);
            }
        }
        
        internal static string ui_common_sunday {
            get {
                return ResourceManager.GetString("ui_common_sunday", resourceCulture);
            }
        }
        
        internal static string ui_common_sync {
            get {
                return ResourceManager.GetString("ui_common_sync", resourceCulture);
            }
        }
        
        internal static string ui_common_system {
            get {
                return ResourceManager.GetString("ui_common_system", resourceCulture);
            }
        }
        
        internal static string ui_common_system_default {
            get {
                return ResourceManager.GetString("ui_common_system_default", resourceCulture);
            }
        }
        
        internal static string ui_common_system_mode_alias_hq {
            get {
                return ResourceManager.GetString("ui_common_system_mode_alias_hq", resourceCulture);
            }
        }
        
        internal static string ui_common_system_mode_alias_multi {
            get {
                return ResourceManager.GetString("ui_common_system_mode_alias_multi", resourceCulture);
            }
        }
        
        internal static string ui_common_system_mode_alias_region {
            get {
                return ResourceManager.GetString("ui_common_system_mode_alias_region", resourceCulture);
            }
        }
        
        internal static string ui_common_system_mode_alias_store {
            get {
                return ResourceManager.GetString("ui_common_system_mode_alias_store", resourceCulture);
            }
        }
        
        internal static string ui_common_task_result {
            get {
                return ResourceManager.GetString("ui_common_task_result", resourceCulture);
            }
        }
        
        internal static string ui_common_the_next {
            get {
                return ResourceManager.GetString("ui_common_the_next", resourceCulture);
            }
        }
        
        internal static string ui_common_this_month {
            get {
                return ResourceManager.GetString("ui_common_this_month", resourceCulture);
            }
        }
        
        internal static string ui_common_this_week {
            get {
                return ResourceManager.GetString("ui_common_this_week", resourceCulture);
            }
        }
        
        internal static string ui_common_this_year {
            get {
                return ResourceManager.GetString("ui_common_this_year", resourceCulture);
            }
        }
        
        internal static string ui_common_thursday {
            get {
                return ResourceManager.GetString("ui_common_thursday", resourceCulture);
            }
        }
        
        internal static string ui_common_title_error {
            get {
                return ResourceManager.GetString("ui_common_title_error", resourceCulture);
            }
        }
        
        internal static string ui_common_today {
            get {
                return ResourceManager.GetString("ui_common_today", resourceCulture);
            }
        }
        
        internal static string ui_common_toolbar {
            get {
                return ResourceManager.GetString("ui_common_toolbar", resourceCulture);
            }
        }
        
        internal static string ui_common_toolbar_format {
            get {
                return ResourceManager.GetString("ui_common_toolbar_format", resourceCulture);
            }
        }
        
        internal static string ui_common_toolbar_name {
            get {
                return ResourceManager.GetString("ui_common_toolbar_name", resourceCulture);
            }
        }
        
        internal static string ui_common_toolbar_name_colon {
            get {
                return ResourceManager.GetString("ui_common_toolbar_name_colon", resourceCulture);
            }
        }
        
        internal static string ui_common_total {
            get {
                return ResourceManager.GetString("ui_common_total", resourceCulture);
            }
        }
        
        internal static string ui_common_total_count {
            get {
                return ResourceManager.GetString("ui_common_total_count", resourceCulture);
            }
        }
        
        internal static string ui_common_total_format {
            get {
                return ResourceManager.GetString("ui_common_total_format", resourceCulture);
            }
        }
        
        internal static string ui_common_total_num {
            get {
                return ResourceManager.GetString("ui_common_total_num", resourceCulture);
            }
        }
        
        internal static string ui_common_tuesday {
            get {
                return ResourceManager.GetString("ui_common_tuesday", resourceCulture);
            }
        }
        
        internal static string ui_common_unauthorized {
            get {
                return ResourceManager.GetString("ui_common_unauthorized", resourceCulture);
            }
        }
        
        internal static string ui_common_uncertain {
            get {
                return ResourceManager.GetString("ui_common_uncertain", resourceCulture);
            }
        }
        
        internal static string ui_common_unfold {
            get {
                return ResourceManager.GetString("ui_common_unfold", resourceCulture);
            }
        }
        
        internal static string ui_common_unknown {
            get {
                return ResourceManager.GetString("ui_common_unknown", resourceCulture);
            }
        }
        
        internal static string ui_common_unknown_pic_format {
            get {
                return ResourceManager.GetString("ui_common_unknown_pic_format", resourceCulture);
            }
        }
        
        internal static string ui_common_update_number {
            get {
                return ResourceManager.GetString("ui_common_update_number", resourceCulture);
            }
        }
        
        internal static string ui_common_upgrade {
            get {
                return ResourceManager.GetString("ui_common_upgrade", resourceCulture);
            }
        }
        
        internal static string ui_common_upload {
            get {
                return ResourceManager.GetString("ui_common_upload", resourceCulture);
            }
        }
        
        internal static string ui_common_upload_complete {
            get {
                return ResourceManager.GetString("ui_common_upload_complete", resourceCulture);
            }
        }
        
        internal static string ui_common_virtual_file_system_ftp {
            get {
                return ResourceManager.GetString("ui_common_virtual_file_system_ftp", resourceCulture);
            }
        }
        
        internal static string ui_common_virtual_file_system_ftps {
            get {
                return ResourceManager.GetString("ui_common_virtual_file_system_ftps", resourceCulture);
            }
        }
        
        internal static string ui_common_virtual_file_system_sftp {
            get {
                return ResourceManager.GetString("ui_common_virtual_file_system_sftp", resourceCulture);
            }
        }
        
        internal static string ui_common_warn {
            get {
                return ResourceManager.GetString("ui_common_warn", resourceCulture);
            }
        }
        
        internal static string ui_common_weaken {
            get {
                return ResourceManager.GetString("ui_common_weaken", resourceCulture);
            }
        }
        
        internal static string ui_common_web_page {
            get {
                return ResourceManager.GetString("ui_common_web_page", resourceCulture);
            }
        }
        
        internal static string ui_common_wednesday {
            get {
                return ResourceManager.GetString("ui_common_wednesday", resourceCulture);
            }
        }
        
        internal static string ui_common_year {
            get {
                return ResourceManager.GetString("ui_common_year", resourceCulture);
            }
        }
        
        internal static string ui_common_yes {
            get {
                return ResourceManager.GetString("ui_common_yes", resourceCulture);
            }
        }
        
        internal static string ui_customer_task_new {
            get {
                return ResourceManager.GetString("ui_customer_task_new", resourceCulture);
            }
        }
        
        internal static string ui_datatype_advance_config {
            get {
                return ResourceManager.GetString("ui_datatype_advance_config", resourceCulture);
            }
        }
        
        internal static string ui_datatype_advertisement {
            get {
                return ResourceManager.GetString("ui_datatype_advertisement", resourceCulture);
            }
        }
        
        internal static string ui_datatype_barcode {
            get {
                return ResourceManager.GetString("ui_datatype_barcode", resourceCulture);
            }
        }
        
        internal static string ui_datatype_customer {
            get {
                return ResourceManager.GetString("ui_datatype_customer", resourceCulture);
            }
        }
        
        internal static string ui_datatype_data_config {
            get {
                return ResourceManager.GetString("ui_datatype_data_config", resourceCulture);
            }
        }
        
        internal static string ui_datatype_data_fields {
            get {
                return ResourceManager.GetString("ui_datatype_data_fields", resourceCulture);
            }
        }
        
        internal static string ui_datatype_data_folder {
            get {
                return ResourceManager.GetString("ui_datatype_data_folder", resourceCulture);
            }
        }
        
        internal static string ui_datatype_device_config {
            get {
                return ResourceManager.GetString("ui_datatype_device_config", resourceCulture);
            }
        }
        
        internal static string ui_datatype_device_time {
            get {
                return ResourceManager.GetString("ui_datatype_device_time", resourceCulture);
            }
        }
        
        internal static string ui_datatype_discount {
            get {
                return ResourceManager.GetString("ui_datatype_discount", resourceCulture);
            }
        }
        
        internal static string ui_datatype_et {
            get {
                return ResourceManager.GetString("ui_datatype_et", resourceCulture);
            }
        }
        
        internal static string ui_datatype_firmware {
            get {
                return ResourceManager.GetString("ui_datatype_firmware", resourceCulture);
            }
        }
        
        internal static string ui_datatype_general_label_format {
            get {
                return ResourceManager.GetString("ui_datatype_general_label_format", resourceCulture);
            }
        }
        
        internal static string ui_datatype_heading_foot {
            get {
                return ResourceManager.GetString("ui_datatype_heading_foot", resourceCulture);
            }
        }
        
        internal static string ui_datatype_image_file {
            get {
                return ResourceManager.GetString("ui_datatype_image_file", resourceCulture);
            }
        }
        
        internal static string ui_datatype_import_log {
            get {
                return ResourceManager.GetString("ui_datatype_import_log", resourceCulture);
            }
        }
        
        internal static string ui_datatype_item_group {
            get {
                return ResourceManager.GetString("ui_datatype_item_group", resourceCulture);
            }
        }
        
        internal static string ui_datatype_keyboard_setting {
            get {
                return ResourceManager.GetString("ui_datatype_keyboard_setting", resourceCulture);
            }
        }
        
        internal static string ui_datatype_label {
            get {
                return ResourceManager.GetString("ui_datatype_label", resourceCulture);
            }
        }
        
        internal static string ui_datatype_label_file {
            get {
                return ResourceManager.GetString("ui_datatype_label_file", resourceCulture);
            }
        }
        
        internal static string ui_datatype_login_log {
            get {
                return ResourceManager.GetString("ui_datatype_login_log", resourceCulture);
            }
        }
        
        internal static string ui_datatype_operate_setting {
            get {
                return ResourceManager.GetString("ui_datatype_operate_setting", resourceCulture);
            }
        }
        
        internal static string ui_datatype_password {
            get {
                return ResourceManager.GetString("ui_datatype_password", resourceCulture);
            }
        }
        
        internal static string ui_datatype_payment {
            get {
                return ResourceManager.GetString("ui_datatype_payment", resourceCulture);
            }
        }
        
        internal static string ui_datatype_plu {
            get {
                return ResourceManager.GetString("ui_datatype_plu", resourceCulture);
            }
        }
        
        internal static string ui_datatype_plu_change_log {
            get {
                return ResourceManager.GetString("ui_datatype_plu_change_log", resourceCulture);
            }
        }
        
        internal static string ui_datatype_plu_et {
            get {
                return ResourceManager.GetString("ui_datatype_plu_et", resourceCulture);
            }
        }
        
        internal static string ui_datatype_price_superviosr {
            get {
                return ResourceManager.GetString("ui_datatype_price_superviosr", resourceCulture);
            }
        }
        
        internal static string ui_datatype_psk_gallery {
            get {
                return ResourceManager.GetString("ui_datatype_psk_gallery", resourceCulture);
            }
        }
        
        internal static string ui_datatype_role {
            get {
                return ResourceManager.GetString("ui_datatype_role", resourceCulture);
            }
        }
        
        internal static string ui_datatype_running_message {
            get {
                return ResourceManager.GetString("ui_datatype_running_message", resourceCulture);
            }
        }
        
        internal static string ui_datatype_running_message_content {
            get {
                return ResourceManager.GetString("ui_datatype_running_message_content", resourceCulture);
            }
        }
        
        internal static string ui_datatype_running_message_text_input {
            get {
                return ResourceManager.GetString("ui_datatype_running_message_text_input", resourceCulture);
            }
        }
        
        internal static string ui_datatype_running_message_ticker_speed {
            get {
                return ResourceManager.GetString("ui_datatype_running_message_ticker_speed", resourceCulture);
            }
        }
        
        internal static string ui_datatype_scale {
            get {
                return ResourceManager.GetString("ui_datatype_scale", resourceCulture);
            }
        }
        
        internal static string ui_datatype_scale_data_sync_status {
            get {
                return ResourceManager.GetString("ui_datatype_scale_data_sync_status", resourceCulture);
            }
        }
        
        internal static string ui_datatype_scale_online_log {
            get {
                return ResourceManager.GetString("ui_datatype_scale_online_log", resourceCulture);
            }
        }
        
        internal static string ui_datatype_scalekey_config {
            get {
                return ResourceManager.GetString("ui_datatype_scalekey_config", resourceCulture);
            }
        }
        
        internal static string ui_datatype_software_release {
            get {
                return ResourceManager.GetString("ui_datatype_software_release", resourceCulture);
            }
        }
        
        internal static string ui_datatype_special_price {
            get {
                return ResourceManager.GetString("ui_datatype_special_price", resourceCulture);
            }
        }
        
        internal static string ui_datatype_store {
            get {
                return ResourceManager.GetString("ui_datatype_store", resourceCulture);
            }
        }
        
        internal static string ui_datatype_store_info {
            get {
                return ResourceManager.GetString("ui_datatype_store_info", resourceCulture);
            }
        }
        
        internal static string ui_datatype_store_mark {
            get {
                return ResourceManager.GetString("ui_datatype_store_mark", resourceCulture);
            }
        }
        
        internal static string ui_datatype_system_config {
            get {
                return ResourceManager.GetString("ui_datatype_system_config", resourceCulture);
            }
        }
        
        internal static string ui_datatype_tare {
            get {
                return ResourceManager.GetString("ui_datatype_tare", resourceCulture);
            }
        }
        
        internal static string ui_datatype_task {
            get {
                return ResourceManager.GetString("ui_datatype_task", resourceCulture);
            }
        }
        
        internal static string ui_datatype_tax_rule {
            get {
                return ResourceManager.GetString("ui_datatype_tax_rule", resourceCulture);
            }
        }
        
        internal static string ui_datatype_trans_exec_log {
            get {
                return ResourceManager.GetString("ui_datatype_trans_exec_log", resourceCulture);
            }
        }
        
        internal static string ui_datatype_user {
            get {
                return ResourceManager.GetString("ui_datatype_user", resourceCulture);
            }
        }
        
        internal static string ui_datatype_zone {
            get {
                return ResourceManager.GetString("ui_datatype_zone", resourceCulture);
            }
        }
        
        internal static string ui_datebox_clear_button {
            get {
                return ResourceManager.GetString("ui_datebox_clear_button", resourceCulture);
            }
        }
        
        internal static string ui_drag_a_category_to_create_the_layout {
            get {
                return ResourceManager.GetString("ui_drag_a_category_to_create_the_layout", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_barcode {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_barcode", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_checksum {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_checksum", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_current_weight_unit {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_current_weight_unit", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_date_best_before {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_date_best_before", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_date_sell_by {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_date_sell_by", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_date_wrapping {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_date_wrapping", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_description_text_branch_text {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_description_text_branch_text", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_description_text_extra_text {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_description_text_extra_text", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_device_department_description {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_device_department_description", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_device_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_device_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_device_name {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_device_name", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_device_store_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_device_store_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_device_store_name {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_device_store_name", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_fixed_quantity {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_fixed_quantity", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_item_category_description {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_item_category_description", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_item_category_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_item_category_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_item_description {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_item_description", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_item_group_description {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_item_group_description", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_item_short_description {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_item_short_description", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_item_uan {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_item_uan", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_large_sales_indicator {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_large_sales_indicator", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_lot_number {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_lot_number", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_offset_best_before {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_offset_best_before", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_offset_sell_by {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_offset_sell_by", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_pay_load {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_pay_load", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_plu_source {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_plu_source", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_price_change_indicator {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_price_change_indicator", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_registration_sno {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_registration_sno", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_short_code {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_short_code", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_ticket_item_count {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_ticket_item_count", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_ticket_total_amount {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_ticket_total_amount", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_ticket_total_price {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_ticket_total_price", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_ticket_total_weight {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_ticket_total_weight", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_base_price {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_base_price", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_date {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_date", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_department_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_department_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_gross_weight {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_gross_weight", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_item_count {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_item_count", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_item_group_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_item_group_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_item_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_item_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_net_weight {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_net_weight", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_operator_id {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_operator_id", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_operator_name {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_operator_name", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_tare_weight {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_tare_weight", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_total_amount {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_total_amount", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_total_price {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_total_price", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_transaction_unit_price {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_transaction_unit_price", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_unit_base_price_symbol {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_unit_base_price_symbol", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_cell_unit_currency_price_symbol {
            get {
                return ResourceManager.GetString("ui_enum_barcode_cell_unit_currency_price_symbol", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_match_book_vendor {
            get {
                return ResourceManager.GetString("ui_enum_barcode_match_book_vendor", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_match_type_booking {
            get {
                return ResourceManager.GetString("ui_enum_barcode_match_type_booking", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_match_type_membership {
            get {
                return ResourceManager.GetString("ui_enum_barcode_match_type_membership", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_match_type_reopen {
            get {
                return ResourceManager.GetString("ui_enum_barcode_match_type_reopen", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_parity_none {
            get {
                return ResourceManager.GetString("ui_enum_barcode_parity_none", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_parity_normal {
            get {
                return ResourceManager.GetString("ui_enum_barcode_parity_normal", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_parity_reverse {
            get {
                return ResourceManager.GetString("ui_enum_barcode_parity_reverse", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_date_best_before {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_date_best_before", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_date_sell_by {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_date_sell_by", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_et1 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_et1", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_et2 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_et2", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_et3 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_et3", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_et4 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_et4", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_item_no {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_item_no", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_net_qty {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_net_qty", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_scale_no {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_scale_no", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_store_mark {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_store_mark", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_transaction_base_price_1 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_transaction_base_price_1", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_qr_transaction_base_price_2 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_qr_transaction_base_price_2", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_Code128 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_Code128", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_Code25N {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_Code25N", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_Code25W {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_Code25W", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_EAN128 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_EAN128", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_EAN13 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_EAN13", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_EAN135 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_EAN135", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_EAN8 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_EAN8", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_GM {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_GM", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_GS1Code128 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_GS1Code128", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_GS1DataBarExpanded {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_GS1DataBarExpanded", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_GS1DataBarExpandedStacked {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_GS1DataBarExpandedStacked", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_GS1DataBarOmnidirectional {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_GS1DataBarOmnidirectional", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_GS1DataBarStacked {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_GS1DataBarStacked", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_Interleaved2Of5 {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_Interleaved2Of5", resourceCulture);
            }
        }
        
        internal static string ui_enum_barcode_type_QRCode {
            get {
                return ResourceManager.GetString("ui_enum_barcode_type_QRCode", resourceCulture);
            }
        }
    }
}
