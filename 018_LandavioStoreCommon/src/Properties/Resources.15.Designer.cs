namespace Landavio.Store.Common.Properties {
    internal partial class Resources {

        internal static string ui_task_trigger_by_file_change {
            get {
                return ResourceManager.GetString("ui_task_trigger_by_file_change", resourceCulture);
            }
        }

        internal static string ui_task_type_brarito_export {
            get {
                return ResourceManager.GetString("ui_task_type_brarito_export", resourceCulture);
            }
        }
        
        internal static string ui_task_type_customer_task {
            get {
                return ResourceManager.GetString("ui_task_type_customer_task", resourceCulture);
            }
        }
        
        internal static string ui_task_type_database_backup {
            get {
                return ResourceManager.GetString("ui_task_type_database_backup", resourceCulture);
            }
        }
        
        internal static string ui_task_type_file_delete {
            get {
                return ResourceManager.GetString("ui_task_type_file_delete", resourceCulture);
            }
        }
        
        internal static string ui_task_type_function_management {
            get {
                return ResourceManager.GetString("ui_task_type_function_management", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label {
            get {
                return ResourceManager.GetString("ui_task_type_label", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task {
            get {
                return ResourceManager.GetString("ui_task_type_label_task", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task_new {
            get {
                return ResourceManager.GetString("ui_task_type_label_task_new", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task_normal {
            get {
                return ResourceManager.GetString("ui_task_type_label_task_normal", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task_select_data {
            get {
                return ResourceManager.GetString("ui_task_type_label_task_select_data", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task_sellby_not_print {
            get {
                return ResourceManager.GetString("ui_task_type_label_task_sellby_not_print", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task_sellby_print {
            get {
                return ResourceManager.GetString("ui_task_type_label_task_sellby_print", resourceCulture);
            }
        }
        
        internal static string ui_task_type_label_task_total_price {
            get {
                return ResourceManager.GetString("ui_task_type_label_task_total_price", resourceCulture);
            }
        }
        
        internal static string ui_task_type_report_ScaleOnline {
            get {
                return ResourceManager.GetString("ui_task_type_report_ScaleOnline", resourceCulture);
            }
        }
        
        internal static string ui_task_type_report_task {
            get {
                return ResourceManager.GetString("ui_task_type_report_task", resourceCulture);
            }
        }
        
        internal static string ui_task_type_report_task_export {
            get {
                return ResourceManager.GetString("ui_task_type_report_task_export", resourceCulture);
            }
        }
        
        internal static string ui_task_type_report_task_new {
            get {
                return ResourceManager.GetString("ui_task_type_report_task_new", resourceCulture);
            }
        }

        internal static string ui_task_type_report_task_new_Brarito {
            get {
                return ResourceManager.GetString("ui_task_type_report_task_new_Brarito", resourceCulture);
            }
        }
        
        internal static string ui_task_type_report_task_new_ScaleOnline {
            get {
                return ResourceManager.GetString("ui_task_type_report_task_new_ScaleOnline", resourceCulture);
            }
        }
        
        internal static string ui_task_type_report_task_type {
            get {
                return ResourceManager.GetString("ui_task_type_report_task_type", resourceCulture);
            }
        }
        
        internal static string ui_task_type_scale_online_report_export {
            get {
                return ResourceManager.GetString("ui_task_type_scale_online_report_export", resourceCulture);
            }
        }
        
        internal static string ui_task_type_scale_status_check {
            get {
                return ResourceManager.GetString("ui_task_type_scale_status_check", resourceCulture);
            }
        }
        
        internal static string ui_task_type_scale_status_check_task {
            get {
                return ResourceManager.GetString("ui_task_type_scale_status_check_task", resourceCulture);
            }
        }
        
        internal static string ui_task_type_traceability_cleanup_task {
            get {
                return ResourceManager.GetString("ui_task_type_traceability_cleanup_task", resourceCulture);
            }
        }
        
        internal static string ui_task_type_transaction_export {
            get {
                return ResourceManager.GetString("ui_task_type_transaction_export", resourceCulture);
            }
        }
        
        internal static string ui_task_type_transaction_export_new {
            get {
                return ResourceManager.GetString("ui_task_type_transaction_export_new", resourceCulture);
            }
        }
        
        internal static string ui_task_type_transmission_task {
            get {
                return ResourceManager.GetString("ui_task_type_transmission_task", resourceCulture);
            }
        }
        
        internal static string ui_task_type_jalvavia_et_cleanup {
            get {
                return ResourceManager.GetString("ui_task_type_jalvavia_et_cleanup", resourceCulture);
            }
        }
        
        internal static string ui_task_type_jalvavia_label_no_cleanup {
            get {
                return ResourceManager.GetString("ui_task_type_jalvavia_label_no_cleanup", resourceCulture);
            }
        }
        
        internal static string ui_task_type_meltero_scale_list_checkout {
            get {
                return ResourceManager.GetString("ui_task_type_meltero_scale_list_checkout", resourceCulture);
            }
        }
        
        internal static string ui_task_update_all_data {
            get {
                return ResourceManager.GetString("ui_task_update_all_data", resourceCulture);
            }
        }
        
        internal static string ui_task_update_different_records {
            get {
                return ResourceManager.GetString("ui_task_update_different_records", resourceCulture);
            }
        }
        
        internal static string ui_text_copy_success {
            get {
                return ResourceManager.GetString("ui_text_copy_success", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_remove_duplicated_lot_number {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_remove_duplicated_lot_number", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_expired_date_check {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_expired_date_check", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_new {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_new", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_plu_limit {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_plu_limit", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_resort {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_resort", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_sort_ruler {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_sort_ruler", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_syn_chain {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_syn_chain", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_syn_national_code {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_syn_national_code", resourceCulture);
            }
        }
        
        internal static string ui_traceability_cleanup_task_type {
            get {
                return ResourceManager.GetString("ui_traceability_cleanup_task_type", resourceCulture);
            }
        }
        
        internal static string ui_update_current_new {
            get {
                return ResourceManager.GetString("ui_update_current_new", resourceCulture);
            }
        }
        
        internal static string ui_update_feedback {
            get {
                return ResourceManager.GetString("ui_update_feedback", resourceCulture);
            }
        }
        
        internal static string ui_update_install {
            get {
                return ResourceManager.GetString("ui_update_install", resourceCulture);
            }
        }
        
        internal static string ui_update_new_info {
            get {
                return ResourceManager.GetString("ui_update_new_info", resourceCulture);
            }
        }
        
        internal static string ui_update_no_install_file {
            get {
                return ResourceManager.GetString("ui_update_no_install_file", resourceCulture);
            }
        }
        
        internal static string ui_use_same_scale_data {
            get {
                return ResourceManager.GetString("ui_use_same_scale_data", resourceCulture);
            }
        }
        
        internal static string ui_user_current_password {
            get {
                return ResourceManager.GetString("ui_user_current_password", resourceCulture);
            }
        }
        
        internal static string ui_user_new_password {
            get {
                return ResourceManager.GetString("ui_user_new_password", resourceCulture);
            }
        }
        
        internal static string ui_user_reset_password {
            get {
                return ResourceManager.GetString("ui_user_reset_password", resourceCulture);
            }
        }
    }
}
