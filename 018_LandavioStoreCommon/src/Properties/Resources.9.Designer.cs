namespace Landavio.Store.Common.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    internal partial class Resources {
        
        internal static string ui_enum_task_resultdetail_unsupported_transmission_type {
            get {
                return ResourceManager.GetString("ui_enum_task_resultdetail_unsupported_transmission_type", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_second {
            get {
                return ResourceManager.GetString("ui_enum_task_second", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_september {
            get {
                return ResourceManager.GetString("ui_enum_task_september", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_third {
            get {
                return ResourceManager.GetString("ui_enum_task_third", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_upgrade_status_downloading {
            get {
                return ResourceManager.GetString("ui_enum_task_upgrade_status_downloading", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_upgrade_status_installing {
            get {
                return ResourceManager.GetString("ui_enum_task_upgrade_status_installing", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_upgrade_status_update_fail {
            get {
                return ResourceManager.GetString("ui_enum_task_upgrade_status_update_fail", resourceCulture);
            }
        }
        
        internal static string ui_enum_task_upgrade_status_updated {
            get {
                return ResourceManager.GetString("ui_enum_task_upgrade_status_updated", resourceCulture);
            }
        }
        
        internal static string ui_enum_tender_short_name_postfix {
            get {
                return ResourceManager.GetString("ui_enum_tender_short_name_postfix", resourceCulture);
            }
        }
        
        internal static string ui_enum_tender_short_name_prefix {
            get {
                return ResourceManager.GetString("ui_enum_tender_short_name_prefix", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_advanced {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_advanced", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_domain5 {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_domain5", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_domain6 {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_domain6", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_manager {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_manager", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_service {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_service", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_standard {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_standard", resourceCulture);
            }
        }
        
        internal static string ui_enum_vendor_accessdomain_supervisor {
            get {
                return ResourceManager.GetString("ui_enum_vendor_accessdomain_supervisor", resourceCulture);
            }
        }
        
        internal static string ui_evaluation_functionality {
            get {
                return ResourceManager.GetString("ui_evaluation_functionality", resourceCulture);
            }
        }
        
        internal static string ui_evaluation_performance {
            get {
                return ResourceManager.GetString("ui_evaluation_performance", resourceCulture);
            }
        }
        
        internal static string ui_evaluation_usability {
            get {
                return ResourceManager.GetString("ui_evaluation_usability", resourceCulture);
            }
        }
        
        internal static string ui_export_excel_error {
            get {
                return ResourceManager.GetString("ui_export_excel_error", resourceCulture);
            }
        }
        
        internal static string ui_export_step_check {
            get {
                return ResourceManager.GetString("ui_export_step_check", resourceCulture);
            }
        }
        
        internal static string ui_export_step_dest {
            get {
                return ResourceManager.GetString("ui_export_step_dest", resourceCulture);
            }
        }
        
        internal static string ui_export_step_generate_export_data {
            get {
                return ResourceManager.GetString("ui_export_step_generate_export_data", resourceCulture);
            }
        }
        
        internal static string ui_export_step_generate_export_file {
            get {
                return ResourceManager.GetString("ui_export_step_generate_export_file", resourceCulture);
            }
        }
        
        internal static string ui_export_step_generating {
            get {
                return ResourceManager.GetString("ui_export_step_generating", resourceCulture);
            }
        }
        
        internal static string ui_export_step_save {
            get {
                return ResourceManager.GetString("ui_export_step_save", resourceCulture);
            }
        }
        
        internal static string ui_export_step_set_data {
            get {
                return ResourceManager.GetString("ui_export_step_set_data", resourceCulture);
            }
        }
        
        internal static string ui_export_tlog_info {
            get {
                return ResourceManager.GetString("ui_export_tlog_info", resourceCulture);
            }
        }
        
        internal static string ui_field_image_gallery {
            get {
                return ResourceManager.GetString("ui_field_image_gallery", resourceCulture);
            }
        }
        
        internal static string ui_field_image_name {
            get {
                return ResourceManager.GetString("ui_field_image_name", resourceCulture);
            }
        }
        
        internal static string ui_field_image_package {
            get {
                return ResourceManager.GetString("ui_field_image_package", resourceCulture);
            }
        }
        
        internal static string ui_field_image_preview {
            get {
                return ResourceManager.GetString("ui_field_image_preview", resourceCulture);
            }
        }
        
        internal static string ui_field_image_region {
            get {
                return ResourceManager.GetString("ui_field_image_region", resourceCulture);
            }
        }
        
        internal static string ui_field_image_size {
            get {
                return ResourceManager.GetString("ui_field_image_size", resourceCulture);
            }
        }
        
        internal static string ui_field_psk_image_ftp_zip {
            get {
                return ResourceManager.GetString("ui_field_psk_image_ftp_zip", resourceCulture);
            }
        }
        
        internal static string ui_field_psk_image_multi_image {
            get {
                return ResourceManager.GetString("ui_field_psk_image_multi_image", resourceCulture);
            }
        }
        
        internal static string ui_field_psk_image_zip {
            get {
                return ResourceManager.GetString("ui_field_psk_image_zip", resourceCulture);
            }
        }
        
        internal static string ui_fields_allergy_italic_flag {
            get {
                return ResourceManager.GetString("ui_fields_allergy_italic_flag", resourceCulture);
            }
        }
        
        internal static string ui_fields_allergy_name {
            get {
                return ResourceManager.GetString("ui_fields_allergy_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_allergy_no {
            get {
                return ResourceManager.GetString("ui_fields_allergy_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_format {
            get {
                return ResourceManager.GetString("ui_fields_barcode_format", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_name {
            get {
                return ResourceManager.GetString("ui_fields_barcode_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_no {
            get {
                return ResourceManager.GetString("ui_fields_barcode_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_offset_count {
            get {
                return ResourceManager.GetString("ui_fields_barcode_offset_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_offset_item_no {
            get {
                return ResourceManager.GetString("ui_fields_barcode_offset_item_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_offset_price {
            get {
                return ResourceManager.GetString("ui_fields_barcode_offset_price", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_offset_total {
            get {
                return ResourceManager.GetString("ui_fields_barcode_offset_total", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_offset_weight {
            get {
                return ResourceManager.GetString("ui_fields_barcode_offset_weight", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_parity {
            get {
                return ResourceManager.GetString("ui_fields_barcode_parity", resourceCulture);
            }
        }
        
        internal static string ui_fields_barcode_type {
            get {
                return ResourceManager.GetString("ui_fields_barcode_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_best_before_date_format {
            get {
                return ResourceManager.GetString("ui_fields_best_before_date_format", resourceCulture);
            }
        }
        
        internal static string ui_fields_best_before_date_prompt {
            get {
                return ResourceManager.GetString("ui_fields_best_before_date_prompt", resourceCulture);
            }
        }
        
        internal static string ui_fields_cardpayment_maxaccessconnections {
            get {
                return ResourceManager.GetString("ui_fields_cardpayment_maxaccessconnections", resourceCulture);
            }
        }
        
        internal static string ui_fields_cardpayment_receivetimeout {
            get {
                return ResourceManager.GetString("ui_fields_cardpayment_receivetimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_cardpayment_sendtimeout {
            get {
                return ResourceManager.GetString("ui_fields_cardpayment_sendtimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_category_name {
            get {
                return ResourceManager.GetString("ui_fields_category_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_category_no {
            get {
                return ResourceManager.GetString("ui_fields_category_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_checkonline_connectattempts {
            get {
                return ResourceManager.GetString("ui_fields_checkonline_connectattempts", resourceCulture);
            }
        }
        
        internal static string ui_fields_checkonline_connecttimeout {
            get {
                return ResourceManager.GetString("ui_fields_checkonline_connecttimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_checkonline_receivetimeout {
            get {
                return ResourceManager.GetString("ui_fields_checkonline_receivetimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_checkonline_retryintervaltime {
            get {
                return ResourceManager.GetString("ui_fields_checkonline_retryintervaltime", resourceCulture);
            }
        }
        
        internal static string ui_fields_checkonline_sendtimeout {
            get {
                return ResourceManager.GetString("ui_fields_checkonline_sendtimeout", resourceCulture);
            }
        }
        
        internal static string ui_fields_customer_name {
            get {
                return ResourceManager.GetString("ui_fields_customer_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_customer_no {
            get {
                return ResourceManager.GetString("ui_fields_customer_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_dept_contacts {
            get {
                return ResourceManager.GetString("ui_fields_dept_contacts", resourceCulture);
            }
        }
        
        internal static string ui_fields_dept_is_traceable {
            get {
                return ResourceManager.GetString("ui_fields_dept_is_traceable", resourceCulture);
            }
        }
        
        internal static string ui_fields_dept_name {
            get {
                return ResourceManager.GetString("ui_fields_dept_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_dept_no {
            get {
                return ResourceManager.GetString("ui_fields_dept_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_dept_phone {
            get {
                return ResourceManager.GetString("ui_fields_dept_phone", resourceCulture);
            }
        }
        
        internal static string ui_fields_dept_trace_no {
            get {
                return ResourceManager.GetString("ui_fields_dept_trace_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_discount_name {
            get {
                return ResourceManager.GetString("ui_fields_discount_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_discount_no {
            get {
                return ResourceManager.GetString("ui_fields_discount_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_discount_type {
            get {
                return ResourceManager.GetString("ui_fields_discount_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_discount_value {
            get {
                return ResourceManager.GetString("ui_fields_discount_value", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_a {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_b {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_c {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_d {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_d", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_e {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_e", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_f {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_f", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_g {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_g", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_font_size_h {
            get {
                return ResourceManager.GetString("ui_fields_et_font_size_h", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_a {
            get {
                return ResourceManager.GetString("ui_fields_et_text_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_b {
            get {
                return ResourceManager.GetString("ui_fields_et_text_b", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_c {
            get {
                return ResourceManager.GetString("ui_fields_et_text_c", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_d {
            get {
                return ResourceManager.GetString("ui_fields_et_text_d", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_e {
            get {
                return ResourceManager.GetString("ui_fields_et_text_e", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_f {
            get {
                return ResourceManager.GetString("ui_fields_et_text_f", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_g {
            get {
                return ResourceManager.GetString("ui_fields_et_text_g", resourceCulture);
            }
        }
        
        internal static string ui_fields_et_text_h {
            get {
                return ResourceManager.GetString("ui_fields_et_text_h", resourceCulture);
            }
        }
        
        internal static string ui_fields_fast_tender_no {
            get {
                return ResourceManager.GetString("ui_fields_fast_tender_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_fast_tender_value {
            get {
                return ResourceManager.GetString("ui_fields_fast_tender_value", resourceCulture);
            }
        }
        
        internal static string ui_fields_folder_content_type {
            get {
                return ResourceManager.GetString("ui_fields_folder_content_type", resourceCulture);
            }
        }
        
        internal static string ui_fields_folder_name {
            get {
                return ResourceManager.GetString("ui_fields_folder_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_folder_no {
            get {
                return ResourceManager.GetString("ui_fields_folder_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_folder_source {
            get {
                return ResourceManager.GetString("ui_fields_folder_source", resourceCulture);
            }
        }
        
        internal static string ui_fields_ftp_folder_path {
            get {
                return ResourceManager.GetString("ui_fields_ftp_folder_path", resourceCulture);
            }
        }
        
        internal static string ui_fields_gallery_name {
            get {
                return ResourceManager.GetString("ui_fields_gallery_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_gallery_no {
            get {
                return ResourceManager.GetString("ui_fields_gallery_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_adv_no {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_adv_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_align {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_align", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_et_font_size {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_et_font_size", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_is_print_store {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_is_print_store", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_no {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_packed_date_format {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_packed_date_format", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_packed_date_prompt {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_packed_date_prompt", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_plu_font_size_a {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_plu_font_size_a", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_sell_by_date_format {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_sell_by_date_format", resourceCulture);
            }
        }
        
        internal static string ui_fields_general_label_format_sell_by_date_prompt {
            get {
                return ResourceManager.GetString("ui_fields_general_label_format_sell_by_date_prompt", resourceCulture);
            }
        }
        
        internal static string ui_fields_group_name {
            get {
                return ResourceManager.GetString("ui_fields_group_name", resourceCulture);
            }
        }
        
        internal static string ui_fields_group_tax_rule_no {
            get {
                return ResourceManager.GetString("ui_fields_group_tax_rule_no", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_by_weight_by_count {
            get {
                return ResourceManager.GetString("ui_fields_import_by_weight_by_count", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup1 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup1", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup10 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup10", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup100 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup100", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup11 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup11", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup12 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup12", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup13 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup13", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup14 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup14", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup15 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup15", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup16 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup16", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup17 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup17", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup18 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup18", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup19 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup19", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup2 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup2", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup20 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup20", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup21 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup21", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup22 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup22", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup23 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup23", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup24 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup24", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup25 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup25", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup26 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup26", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup27 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup27", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup28 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup28", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup29 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup29", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup3 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup3", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup30 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup30", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup31 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup31", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup32 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup32", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup33 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup33", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup34 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup34", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup35 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup35", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup36 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup36", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup37 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup37", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup38 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup38", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup39 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup39", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup4 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup4", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup40 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup40", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup41 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup41", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup42 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup42", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup43 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup43", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup44 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup44", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup45 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup45", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup46 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup46", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup47 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup47", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup48 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup48", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup49 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup49", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup5 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup5", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup50 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup50", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup51 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup51", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup52 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup52", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup53 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup53", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup54 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup54", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup55 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup55", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup56 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup56", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup57 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup57", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup58 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup58", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup59 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup59", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup6 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup6", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup60 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup60", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup61 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup61", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup62 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup62", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup63 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup63", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup64 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup64", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup65 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup65", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup66 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup66", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup67 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup67", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup68 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup68", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup69 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup69", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup7 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup7", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup70 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup70", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup71 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup71", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup72 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup72", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup73 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup73", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup74 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup74", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup75 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup75", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup76 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup76", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup77 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup77", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup78 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup78", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup79 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup79", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup8 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup8", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup80 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup80", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup81 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup81", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup82 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup82", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup83 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup83", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup84 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup84", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup85 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup85", resourceCulture);
            }
        }
        
        internal static string ui_fields_import_data_backup86 {
            get {
                return ResourceManager.GetString("ui_fields_import_data_backup86", resourceCulture);
            }
        }
    }
}
