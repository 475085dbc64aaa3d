namespace Landavio.Store.Common.Properties {
    internal partial class Resources {
        
        internal static string ui_barcode_help_current_date {
            get {
                return ResourceManager.GetString("ui_barcode_help_current_date", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_current_time {
            get {
                return ResourceManager.GetString("ui_barcode_help_current_time", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_a {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_a", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_d {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_d", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_dd {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_dd", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_h {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_h", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_hh {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_hh", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_m {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_m", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_mm {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_mm", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_mmm {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_mmm", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_mmmm {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_mmmm", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_n {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_n", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_data_nnn {
            get {
                return ResourceManager.GetString("ui_barcode_help_data_nnn", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_datah {
            get {
                return ResourceManager.GetString("ui_barcode_help_datah", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_datahh {
            get {
                return ResourceManager.GetString("ui_barcode_help_datahh", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_datam {
            get {
                return ResourceManager.GetString("ui_barcode_help_datam", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_datamm {
            get {
                return ResourceManager.GetString("ui_barcode_help_datamm", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_datas {
            get {
                return ResourceManager.GetString("ui_barcode_help_datas", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_datass {
            get {
                return ResourceManager.GetString("ui_barcode_help_datass", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_date_or_time {
            get {
                return ResourceManager.GetString("ui_barcode_help_date_or_time", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_example_result {
            get {
                return ResourceManager.GetString("ui_barcode_help_example_result", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_format_string {
            get {
                return ResourceManager.GetString("ui_barcode_help_format_string", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_length_range {
            get {
                return ResourceManager.GetString("ui_barcode_help_length_range", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_meaning {
            get {
                return ResourceManager.GetString("ui_barcode_help_meaning", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_net_count {
            get {
                return ResourceManager.GetString("ui_barcode_help_net_count", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_note {
            get {
                return ResourceManager.GetString("ui_barcode_help_note", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_number {
            get {
                return ResourceManager.GetString("ui_barcode_help_number", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_parameter_check_digit {
            get {
                return ResourceManager.GetString("ui_barcode_help_parameter_check_digit", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_placeholder {
            get {
                return ResourceManager.GetString("ui_barcode_help_placeholder", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_text {
            get {
                return ResourceManager.GetString("ui_barcode_help_text", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_total_price_or_weight {
            get {
                return ResourceManager.GetString("ui_barcode_help_total_price_or_weight", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_total_price_or_weight_unit_symbol {
            get {
                return ResourceManager.GetString("ui_barcode_help_total_price_or_weight_unit_symbol", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_unit_price {
            get {
                return ResourceManager.GetString("ui_barcode_help_unit_price", resourceCulture);
            }
        }
        
        internal static string ui_barcode_help_unit_price_unit_symbol {
            get {
                return ResourceManager.GetString("ui_barcode_help_unit_price_unit_symbol", resourceCulture);
            }
        }
        
        internal static string ui_barcode_match_book_mode {
            get {
                return ResourceManager.GetString("ui_barcode_match_book_mode", resourceCulture);
            }
        }
        
        internal static string ui_barcode_match_no {
            get {
                return ResourceManager.GetString("ui_barcode_match_no", resourceCulture);
            }
        }
        
        internal static string ui_barcode_match_type {
            get {
                return ResourceManager.GetString("ui_barcode_match_type", resourceCulture);
            }
        }
        
        internal static string ui_barcode_menu_advanced {
            get {
                return ResourceManager.GetString("ui_barcode_menu_advanced", resourceCulture);
            }
        }
        
        internal static string ui_barcode_menu_classic {
            get {
                return ResourceManager.GetString("ui_barcode_menu_classic", resourceCulture);
            }
        }

        internal static string ui_barcode_parameters {
            get {
                return ResourceManager.GetString("ui_barcode_parameters", resourceCulture);
            }
        }
        
        internal static string ui_barcode_repeat {
            get {
                return ResourceManager.GetString("ui_barcode_repeat", resourceCulture);
            }
        }
        
        internal static string ui_barcode_sep {
            get {
                return ResourceManager.GetString("ui_barcode_sep", resourceCulture);
            }
        }
        
        internal static string ui_category_name {
            get {
                return ResourceManager.GetString("ui_category_name", resourceCulture);
            }
        }
        
        internal static string ui_chose_backup_file {
            get {
                return ResourceManager.GetString("ui_chose_backup_file", resourceCulture);
            }
        }
        
        internal static string ui_command_close_scale {
            get {
                return ResourceManager.GetString("ui_command_close_scale", resourceCulture);
            }
        }
        
        internal static string ui_command_restart_scale {
            get {
                return ResourceManager.GetString("ui_command_restart_scale", resourceCulture);
            }
        }
        
        internal static string ui_common_adaptive_all_widths {
            get {
                return ResourceManager.GetString("ui_common_adaptive_all_widths", resourceCulture);
            }
        }
        
        internal static string ui_common_adaptive_width {
            get {
                return ResourceManager.GetString("ui_common_adaptive_width", resourceCulture);
            }
        }
        
        internal static string ui_common_add {
            get {
                return ResourceManager.GetString("ui_common_add", resourceCulture);
            }
        }
        
        internal static string ui_common_add_delete_buttons {
            get {
                return ResourceManager.GetString("ui_common_add_delete_buttons", resourceCulture);
            }
        }
        
        internal static string ui_common_add_remove_menu {
            get {
                return ResourceManager.GetString("ui_common_add_remove_menu", resourceCulture);
            }
        }
        
        internal static string ui_common_all {
            get {
                return ResourceManager.GetString("ui_common_all", resourceCulture);
            }
        }
        
        internal static string ui_common_all_nodes {
            get {
                return ResourceManager.GetString("ui_common_all_nodes", resourceCulture);
            }
        }
        
        internal static string ui_common_append {
            get {
                return ResourceManager.GetString("ui_common_append", resourceCulture);
            }
        }
        
        internal static string ui_common_area {
            get {
                return ResourceManager.GetString("ui_common_area", resourceCulture);
            }
        }
        
        internal static string ui_common_article_1 {
            get {
                return ResourceManager.GetString("ui_common_article_1", resourceCulture);
            }
        }
        
        internal static string ui_common_ascending {
            get {
                return ResourceManager.GetString("ui_common_ascending", resourceCulture);
            }
        }
        
        internal static string ui_common_average {
            get {
                return ResourceManager.GetString("ui_common_average", resourceCulture);
            }
        }
        
        internal static string ui_common_average_format {
            get {
                return ResourceManager.GetString("ui_common_average_format", resourceCulture);
            }
        }
        
        internal static string ui_common_back {
            get {
                return ResourceManager.GetString("ui_common_back", resourceCulture);
            }
        }
        
        internal static string ui_common_batch_edit {
            get {
                return ResourceManager.GetString("ui_common_batch_edit", resourceCulture);
            }
        }
        
        internal static string ui_common_c_datetime {
            get {
                return ResourceManager.GetString("ui_common_c_datetime", resourceCulture);
            }
        }
        
        internal static string ui_common_calc_error {
            get {
                return ResourceManager.GetString("ui_common_calc_error", resourceCulture);
            }
        }
        
        internal static string ui_common_cancel_editing {
            get {
                return ResourceManager.GetString("ui_common_cancel_editing", resourceCulture);
            }
        }
        
        internal static string ui_common_category {
            get {
                return ResourceManager.GetString("ui_common_category", resourceCulture);
            }
        }
        
        internal static string ui_common_center {
            get {
                return ResourceManager.GetString("ui_common_center", resourceCulture);
            }
        }
        
        internal static string ui_common_check_tlog {
            get {
                return ResourceManager.GetString("ui_common_check_tlog", resourceCulture);
            }
        }
        
        internal static string ui_common_choose_file {
            get {
                return ResourceManager.GetString("ui_common_choose_file", resourceCulture);
            }
        }
        
        internal static string ui_common_clear {
            get {
                return ResourceManager.GetString("ui_common_clear", resourceCulture);
            }
        }
        
        internal static string ui_common_clear_search {
            get {
                return ResourceManager.GetString("ui_common_clear_search", resourceCulture);
            }
        }
        
        internal static string ui_common_close {
            get {
                return ResourceManager.GetString("ui_common_close", resourceCulture);
            }
        }
        
        internal static string ui_common_col_header {
            get {
                return ResourceManager.GetString("ui_common_col_header", resourceCulture);
            }
        }
        
        internal static string ui_common_collapse_all {
            get {
                return ResourceManager.GetString("ui_common_collapse_all", resourceCulture);
            }
        }
        
        internal static string ui_common_command {
            get {
                return ResourceManager.GetString("ui_common_command", resourceCulture);
            }
        }
        
        internal static string ui_common_command_format {
            get {
                return ResourceManager.GetString("ui_common_command_format", resourceCulture);
            }
        }
        
        internal static string ui_common_complete {
            get {
                return ResourceManager.GetString("ui_common_complete", resourceCulture);
            }
        }
        
        internal static string ui_common_copy {
            get {
                return ResourceManager.GetString("ui_common_copy", resourceCulture);
            }
        }
        
        internal static string ui_common_count {
            get {
                return ResourceManager.GetString("ui_common_count", resourceCulture);
            }
        }
        
        internal static string ui_common_create {
            get {
                return ResourceManager.GetString("ui_common_create", resourceCulture);
            }
        }
        
        internal static string ui_common_create_number {
            get {
                return ResourceManager.GetString("ui_common_create_number", resourceCulture);
            }
        }
        
        internal static string ui_common_custom {
            get {
                return ResourceManager.GetString("ui_common_custom", resourceCulture);
            }
        }
        
        internal static string ui_common_custom_format {
            get {
                return ResourceManager.GetString("ui_common_custom_format", resourceCulture);
            }
        }
        
        internal static string ui_common_custom_format_zero {
            get {
                return ResourceManager.GetString("ui_common_custom_format_zero", resourceCulture);
            }
        }
        
        internal static string ui_common_cut {
            get {
                return ResourceManager.GetString("ui_common_cut", resourceCulture);
            }
        }
        
        internal static string ui_common_date {
            get {
                return ResourceManager.GetString("ui_common_date", resourceCulture);
            }
        }
        
        internal static string ui_common_delete {
            get {
                return ResourceManager.GetString("ui_common_delete", resourceCulture);
            }
        }
        
        internal static string ui_common_delete_all {
            get {
                return ResourceManager.GetString("ui_common_delete_all", resourceCulture);
            }
        }
        
        internal static string ui_common_delete_format {
            get {
                return ResourceManager.GetString("ui_common_delete_format", resourceCulture);
            }
        }
        
        internal static string ui_common_delete_in_scale {
            get {
                return ResourceManager.GetString("ui_common_delete_in_scale", resourceCulture);
            }
        }
        
        internal static string ui_common_delete_number {
            get {
                return ResourceManager.GetString("ui_common_delete_number", resourceCulture);
            }
        }
        
        internal static string ui_common_delete_range {
            get {
                return ResourceManager.GetString("ui_common_delete_range", resourceCulture);
            }
        }
        
        internal static string ui_common_delete_selected {
            get {
                return ResourceManager.GetString("ui_common_delete_selected", resourceCulture);
            }
        }
        
        internal static string ui_common_descending {
            get {
                return ResourceManager.GetString("ui_common_descending", resourceCulture);
            }
        }
        
        internal static string ui_common_detail {
            get {
                return ResourceManager.GetString("ui_common_detail", resourceCulture);
            }
        }
        
        internal static string ui_common_detailed_description {
            get {
                return ResourceManager.GetString("ui_common_detailed_description", resourceCulture);
            }
        }
        
        internal static string ui_common_di {
            get {
                return ResourceManager.GetString("ui_common_di", resourceCulture);
            }
        }
        
        internal static string ui_common_diagnosis {
            get {
                return ResourceManager.GetString("ui_common_diagnosis", resourceCulture);
            }
        }
        
        internal static string ui_common_display_shortcut {
            get {
                return ResourceManager.GetString("ui_common_display_shortcut", resourceCulture);
            }
        }
        
        internal static string ui_common_display_toolbar {
            get {
                return ResourceManager.GetString("ui_common_display_toolbar", resourceCulture);
            }
        }
        
        internal static string ui_common_download {
            get {
                return ResourceManager.GetString("ui_common_download", resourceCulture);
            }
        }
        
        internal static string ui_common_download_all {
            get {
                return ResourceManager.GetString("ui_common_download_all", resourceCulture);
            }
        }
        
        internal static string ui_common_download_config_xml {
            get {
                return ResourceManager.GetString("ui_common_download_config_xml", resourceCulture);
            }
        }
        
        internal static string ui_common_download_gallery {
            get {
                return ResourceManager.GetString("ui_common_download_gallery", resourceCulture);
            }
        }
        
        internal static string ui_common_download_itemdata_xml {
            get {
                return ResourceManager.GetString("ui_common_download_itemdata_xml", resourceCulture);
            }
        }
        
        internal static string ui_common_download_region {
            get {
                return ResourceManager.GetString("ui_common_download_region", resourceCulture);
            }
        }
        
        internal static string ui_common_download_selected {
            get {
                return ResourceManager.GetString("ui_common_download_selected", resourceCulture);
            }
        }
        
        internal static string ui_common_edit {
            get {
                return ResourceManager.GetString("ui_common_edit", resourceCulture);
            }
        }
        
        internal static string ui_common_empty {
            get {
                return ResourceManager.GetString("ui_common_empty", resourceCulture);
            }
        }
        
        internal static string ui_common_empty_format {
            get {
                return ResourceManager.GetString("ui_common_empty_format", resourceCulture);
            }
        }
        
        internal static string ui_common_enable {
            get {
                return ResourceManager.GetString("ui_common_enable", resourceCulture);
            }
        }
        
        internal static string ui_common_end_editing {
            get {
                return ResourceManager.GetString("ui_common_end_editing", resourceCulture);
            }
        }
        
        internal static string ui_common_error {
            get {
                return ResourceManager.GetString("ui_common_error", resourceCulture);
            }
        }
        
        internal static string ui_common_error_image_formats {
            get {
                return ResourceManager.GetString("ui_common_error_image_formats", resourceCulture);
            }
        }
        
        internal static string ui_common_error_message {
            get {
                return ResourceManager.GetString("ui_common_error_message", resourceCulture);
            }
        }
        
        internal static string ui_common_error_unauthorized {
            get {
                return ResourceManager.GetString("ui_common_error_unauthorized", resourceCulture);
            }
        }
        
        internal static string ui_common_exec_once {
            get {
                return ResourceManager.GetString("ui_common_exec_once", resourceCulture);
            }
        }
        
        internal static string ui_common_expand_all {
            get {
                return ResourceManager.GetString("ui_common_expand_all", resourceCulture);
            }
        }
        
        internal static string ui_common_export {
            get {
                return ResourceManager.GetString("ui_common_export", resourceCulture);
            }
        }
        
        internal static string ui_common_export_excel {
            get {
                return ResourceManager.GetString("ui_common_export_excel", resourceCulture);
            }
        }
        
        internal static string ui_common_export_note {
            get {
                return ResourceManager.GetString("ui_common_export_note", resourceCulture);
            }
        }
        
        internal static string ui_common_export_presetkey {
            get {
                return ResourceManager.GetString("ui_common_export_presetkey", resourceCulture);
            }
        }
        
        internal static string ui_common_failed_count {
            get {
                return ResourceManager.GetString("ui_common_failed_count", resourceCulture);
            }
        }
        
        internal static string ui_common_field_edit_note {
            get {
                return ResourceManager.GetString("ui_common_field_edit_note", resourceCulture);
            }
        }
        
        internal static string ui_common_file {
            get {
                return ResourceManager.GetString("ui_common_file", resourceCulture);
            }
        }
        
        internal static string ui_common_filter {
            get {
                return ResourceManager.GetString("ui_common_filter", resourceCulture);
            }
        }
        
        internal static string ui_common_first_page {
            get {
                return ResourceManager.GetString("ui_common_first_page", resourceCulture);
            }
        }
        
        internal static string ui_common_font {
            get {
                return ResourceManager.GetString("ui_common_font", resourceCulture);
            }
        }
        
        internal static string ui_common_friday {
            get {
                return ResourceManager.GetString("ui_common_friday", resourceCulture);
            }
        }
        
        internal static string ui_common_gallery {
            get {
                return ResourceManager.GetString("ui_common_gallery", resourceCulture);
            }
        }
        
        internal static string ui_common_handle {
            get {
                return ResourceManager.GetString("ui_common_handle", resourceCulture);
            }
        }
        
        internal static string ui_common_help {
            get {
                return ResourceManager.GetString("ui_common_help", resourceCulture);
            }
        }
        
        internal static string ui_common_hide_brow_list {
            get {
                return ResourceManager.GetString("ui_common_hide_brow_list", resourceCulture);
            }
        }
        
        internal static string ui_common_hour {
            get {
                return ResourceManager.GetString("ui_common_hour", resourceCulture);
            }
        }
        
        internal static string ui_common_ignore_i {
            get {
                return ResourceManager.GetString("ui_common_ignore_i", resourceCulture);
            }
        }
        
        internal static string ui_common_import_presetkey {
            get {
                return ResourceManager.GetString("ui_common_import_presetkey", resourceCulture);
            }
        }
        
        internal static string ui_common_increase_menu {
            get {
                return ResourceManager.GetString("ui_common_increase_menu", resourceCulture);
            }
        }
        
        internal static string ui_common_info {
            get {
                return ResourceManager.GetString("ui_common_info", resourceCulture);
            }
        }
        
        internal static string ui_common_interrupt {
            get {
                return ResourceManager.GetString("ui_common_interrupt", resourceCulture);
            }
        }
        
        internal static string ui_common_invalid_data_type {
            get {
                return ResourceManager.GetString("ui_common_invalid_data_type", resourceCulture);
            }
        }
        
        internal static string ui_common_invalid_value {
            get {
                return ResourceManager.GetString("ui_common_invalid_value", resourceCulture);
            }
        }
        
        internal static string ui_common_is_readonly {
            get {
                return ResourceManager.GetString("ui_common_is_readonly", resourceCulture);
            }
        }
        
        internal static string ui_common_items {
            get {
                return ResourceManager.GetString("ui_common_items", resourceCulture);
            }
        }
        
        internal static string ui_common_items_per_page {
            get {
                return ResourceManager.GetString("ui_common_items_per_page", resourceCulture);
            }
        }
        
        internal static string ui_common_large_icon_format {
            get {
                return ResourceManager.GetString("ui_common_large_icon_format", resourceCulture);
            }
        }
        
        internal static string ui_common_last_page {
            get {
                return ResourceManager.GetString("ui_common_last_page", resourceCulture);
            }
        }
        
        internal static string ui_common_left {
            get {
                return ResourceManager.GetString("ui_common_left", resourceCulture);
            }
        }
        
        internal static string ui_common_load {
            get {
                return ResourceManager.GetString("ui_common_load", resourceCulture);
            }
        }
        
        internal static string ui_common_log {
            get {
                return ResourceManager.GetString("ui_common_log", resourceCulture);
            }
        }
        
        internal static string ui_common_m_datetime {
            get {
                return ResourceManager.GetString("ui_common_m_datetime", resourceCulture);
            }
        }
        
        internal static string ui_common_maximum {
            get {
                return ResourceManager.GetString("ui_common_maximum", resourceCulture);
            }
        }
        
        internal static string ui_common_maximum_format {
            get {
                return ResourceManager.GetString("ui_common_maximum_format", resourceCulture);
            }
        }
        
        internal static string ui_common_maxlength {
            get {
                return ResourceManager.GetString("ui_common_maxlength", resourceCulture);
            }
        }
        
        internal static string ui_common_menu_animation {
            get {
                return ResourceManager.GetString("ui_common_menu_animation", resourceCulture);
            }
        }
        
        internal static string ui_common_merge {
            get {
                return ResourceManager.GetString("ui_common_merge", resourceCulture);
            }
        }
        
        internal static string ui_common_min {
            get {
                return ResourceManager.GetString("ui_common_min", resourceCulture);
            }
        }
        
        internal static string ui_common_min_format {
            get {
                return ResourceManager.GetString("ui_common_min_format", resourceCulture);
            }
        }
        
        internal static string ui_common_minute {
            get {
                return ResourceManager.GetString("ui_common_minute", resourceCulture);
            }
        }
        
        internal static string ui_common_mode {
            get {
                return ResourceManager.GetString("ui_common_mode", resourceCulture);
            }
        }
        
        internal static string ui_common_modify {
            get {
                return ResourceManager.GetString("ui_common_modify", resourceCulture);
            }
        }
        
        internal static string ui_common_modify_all {
            get {
                return ResourceManager.GetString("ui_common_modify_all", resourceCulture);
            }
        }
        
        internal static string ui_common_modify_selected {
            get {
                return ResourceManager.GetString("ui_common_modify_selected", resourceCulture);
            }
        }
        
        internal static string ui_common_monday {
            get {
                return ResourceManager.GetString("ui_common_monday", resourceCulture);
            }
        }
        
        internal static string ui_common_month {
            get {
                return ResourceManager.GetString("ui_common_month", resourceCulture);
            }
        }
        
        internal static string ui_common_must {
            get {
                return ResourceManager.GetString("ui_common_must", resourceCulture);
            }
        }
        
        internal static string ui_common_name {
            get {
                return ResourceManager.GetString("ui_common_name", resourceCulture);
            }
        }
        
        internal static string ui_common_new_format {
            get {
                return ResourceManager.GetString("ui_common_new_format", resourceCulture);
            }
        }
        
        internal static string ui_common_new_toolbar {
            get {
                return ResourceManager.GetString("ui_common_new_toolbar", resourceCulture);
            }
        }
        
        internal static string ui_common_new_version {
            get {
                return ResourceManager.GetString("ui_common_new_version", resourceCulture);
            }
        }
        
        internal static string ui_common_next {
            get {
                return ResourceManager.GetString("ui_common_next", resourceCulture);
            }
        }
        
        internal static string ui_common_no {
            get {
                return ResourceManager.GetString("ui_common_no", resourceCulture);
            }
        }
        
        internal static string ui_common_no_data {
            get {
                return ResourceManager.GetString("ui_common_no_data", resourceCulture);
            }
        }
        
        internal static string ui_common_no_dept {
            get {
                return ResourceManager.GetString("ui_common_no_dept", resourceCulture);
            }
        }
        
        internal static string ui_common_no_group {
            get {
                return ResourceManager.GetString("ui_common_no_group", resourceCulture);
            }
        }
        
        internal static string ui_common_no_pic {
            get {
                return ResourceManager.GetString("ui_common_no_pic", resourceCulture);
            }
        }
        
        internal static string ui_common_not_selected {
            get {
                return ResourceManager.GetString("ui_common_not_selected", resourceCulture);
            }
        }
        
        internal static string ui_common_of {
            get {
                return ResourceManager.GetString("ui_common_of", resourceCulture);
            }
        }
        
        internal static string ui_common_ok {
            get {
                return ResourceManager.GetString("ui_common_ok", resourceCulture);
            }
        }
        
        internal static string ui_common_ok_o {
            get {
                return ResourceManager.GetString("ui_common_ok_o", resourceCulture);
            }
        }
        
        internal static string ui_common_online_check {
            get {
                return ResourceManager.GetString("ui_common_online_check", resourceCulture);
            }
        }
        
        internal static string ui_common_open {
            get {
                return ResourceManager.GetString("ui_common_open", resourceCulture);
            }
        }
        
        internal static string ui_common_open_error {
            get {
                return ResourceManager.GetString("ui_common_open_error", resourceCulture);
            }
        }
        
        internal static string ui_common_options_format {
            get {
                return ResourceManager.GetString("ui_common_options_format", resourceCulture);
            }
        }
        
        internal static string ui_common_other {
            get {
                return ResourceManager.GetString("ui_common_other", resourceCulture);
            }
        }
        
        internal static string ui_common_out_range {
            get {
                return ResourceManager.GetString("ui_common_out_range", resourceCulture);
            }
        }
        
        internal static string ui_common_page {
            get {
                return ResourceManager.GetString("ui_common_page", resourceCulture);
            }
        }
        
        internal static string ui_common_parse {
            get {
                return ResourceManager.GetString("ui_common_parse", resourceCulture);
            }
        }
        
        internal static string ui_common_paste {
            get {
                return ResourceManager.GetString("ui_common_paste", resourceCulture);
            }
        }
        
        internal static string ui_common_personalized {
            get {
                return ResourceManager.GetString("ui_common_personalized", resourceCulture);
            }
        }
        
        internal static string ui_common_pic {
            get {
                return ResourceManager.GetString("ui_common_pic", resourceCulture);
            }
        }
        
        internal static string ui_common_pic_type {
            get {
                return ResourceManager.GetString("ui_common_pic_type", resourceCulture);
            }
        }
        
        internal static string ui_common_pic_type_all {
            get {
                return ResourceManager.GetString("ui_common_pic_type_all", resourceCulture);
            }
        }
        
        internal static string ui_common_plu_import {
            get {
                return ResourceManager.GetString("ui_common_plu_import", resourceCulture);
            }
        }
        
        internal static string ui_common_plu_import_file {
            get {
                return ResourceManager.GetString("ui_common_plu_import_file", resourceCulture);
            }
        }
        
        internal static string ui_common_plu_import_template {
            get {
                return ResourceManager.GetString("ui_common_plu_import_template", resourceCulture);
            }
        }
        
        internal static string ui_common_plu_name {
            get {
                return ResourceManager.GetString("ui_common_plu_name", resourceCulture);
            }
        }
        
        internal static string ui_common_preview {
            get {
                return ResourceManager.GetString("ui_common_preview", resourceCulture);
            }
        }
        
        internal static string ui_common_preview_form {
            get {
                return ResourceManager.GetString("ui_common_preview_form", resourceCulture);
            }
        }
        
        internal static string ui_common_previous {
            get {
                return ResourceManager.GetString("ui_common_previous", resourceCulture);
            }
        }
        
        internal static string ui_common_print {
            get {
                return ResourceManager.GetString("ui_common_print", resourceCulture);
            }
        }
        
        internal static string ui_common_print_review {
            get {
                return ResourceManager.GetString("ui_common_print_review", resourceCulture);
            }
        }
        
        internal static string ui_common_printing_options {
            get {
                return ResourceManager.GetString("ui_common_printing_options", resourceCulture);
            }
        }
        
        internal static string ui_common_protocol {
            get {
                return ResourceManager.GetString("ui_common_protocol", resourceCulture);
            }
        }
        
        internal static string ui_common_psk_gallery {
            get {
                return ResourceManager.GetString("ui_common_psk_gallery", resourceCulture);
            }
        }
        
        internal static string ui_common_question {
            get {
                return ResourceManager.GetString("ui_common_question", resourceCulture);
            }
        }
        
        internal static string ui_common_quit {
            get {
                return ResourceManager.GetString("ui_common_quit", resourceCulture);
            }
        }
        
        internal static string ui_common_random {
            get {
                return ResourceManager.GetString("ui_common_random", resourceCulture);
            }
        }
        
        internal static string ui_common_record {
            get {
                return ResourceManager.GetString("ui_common_record", resourceCulture);
            }
        }
        
        internal static string ui_common_reduce_menu {
            get {
                return ResourceManager.GetString("ui_common_reduce_menu", resourceCulture);
            }
        }
        
        internal static string ui_common_refresh {
            get {
                return ResourceManager.GetString("ui_common_refresh", resourceCulture);
            }
        }
        
        internal static string ui_common_region {
            get {
                return ResourceManager.GetString("ui_common_region", resourceCulture);
            }
        }
        
        internal static string ui_common_release {
            get {
                return ResourceManager.GetString("ui_common_release", resourceCulture);
            }
        }
        
        internal static string ui_common_remark {
            get {
                return ResourceManager.GetString("ui_common_remark", resourceCulture);
            }
        }
        
        internal static string ui_common_rename {
            get {
                return ResourceManager.GetString("ui_common_rename", resourceCulture);
            }
        }
        
        internal static string ui_common_rename_format {
            get {
                return ResourceManager.GetString("ui_common_rename_format", resourceCulture);
            }
        }
        
        internal static string ui_common_reset_delete {
            get {
                return ResourceManager.GetString("ui_common_reset_delete", resourceCulture);
            }
        }
        
        internal static string ui_common_reset_format {
            get {
                return ResourceManager.GetString("ui_common_reset_format", resourceCulture);
            }
        }
        
        internal static string ui_common_reset_toolbars {
            get {
                return ResourceManager.GetString("ui_common_reset_toolbars", resourceCulture);
            }
        }
        
        internal static string ui_common_reset_usage {
            get {
                return ResourceManager.GetString("ui_common_reset_usage", resourceCulture);
            }
        }
        
        internal static string ui_common_retrieve {
            get {
                return ResourceManager.GetString("ui_common_retrieve", resourceCulture);
            }
        }
        
        internal static string ui_common_retrieve_count {
            get {
                return ResourceManager.GetString("ui_common_retrieve_count", resourceCulture);
            }
        }
        
        internal static string ui_common_retry {
            get {
                return ResourceManager.GetString("ui_common_retry", resourceCulture);
            }
        }
        
        internal static string ui_common_retry_r {
            get {
                return ResourceManager.GetString("ui_common_retry_r", resourceCulture);
            }
        }
        
        internal static string ui_common_return_code {
            get {
                return ResourceManager.GetString("ui_common_return_code", resourceCulture);
            }
        }
        
        internal static string ui_common_run_all {
            get {
                return ResourceManager.GetString("ui_common_run_all", resourceCulture);
            }
        }
        
        internal static string ui_common_saturday {
            get {
                return ResourceManager.GetString("ui_common_saturday", resourceCulture);
            }
        }
        
        internal static string ui_common_save {
            get {
                return ResourceManager.GetString("ui_common_save", resourceCulture);
            }
        }
        
        internal static string ui_common_savenew {
            get {
                return ResourceManager.GetString("ui_common_savenew", resourceCulture);
            }
        }
        
        internal static string ui_common_scan {
            get {
                return ResourceManager.GetString("ui_common_scan", resourceCulture);
            }
        }
        
        internal static string ui_common_scroll {
            get {
                return ResourceManager.GetString("ui_common_scroll", resourceCulture);
            }
        }
        
        internal static string ui_common_search {
            get {
                return ResourceManager.GetString("ui_common_search", resourceCulture);
            }
        }
    }
}
