namespace Landavio.Store.Common.Properties {
    internal partial class Resources {

        internal static string ui_fun_category_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_category_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_category_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_category_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_category_report_since_last_delete {
            get {
                return ResourceManager.GetString("ui_fun_category_report_since_last_delete", resourceCulture);
            }
        }

        internal static string ui_fun_category_report_today {
            get {
                return ResourceManager.GetString("ui_fun_category_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_category_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_category_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_change_customer_define_date1 {
            get {
                return ResourceManager.GetString("ui_fun_change_customer_define_date1", resourceCulture);
            }
        }

        internal static string ui_fun_change_customer_define_date1_print {
            get {
                return ResourceManager.GetString("ui_fun_change_customer_define_date1_print", resourceCulture);
            }
        }

        internal static string ui_fun_change_customer_define_date2 {
            get {
                return ResourceManager.GetString("ui_fun_change_customer_define_date2", resourceCulture);
            }
        }

        internal static string ui_fun_change_customer_define_date2_print {
            get {
                return ResourceManager.GetString("ui_fun_change_customer_define_date2_print", resourceCulture);
            }
        }

        internal static string ui_fun_change_department {
            get {
                return ResourceManager.GetString("ui_fun_change_department", resourceCulture);
            }
        }

        internal static string ui_fun_change_packed_date {
            get {
                return ResourceManager.GetString("ui_fun_change_packed_date", resourceCulture);
            }
        }

        internal static string ui_fun_change_packed_date_print {
            get {
                return ResourceManager.GetString("ui_fun_change_packed_date_print", resourceCulture);
            }
        }

        internal static string ui_fun_change_paper_type {
            get {
                return ResourceManager.GetString("ui_fun_change_paper_type", resourceCulture);
            }
        }

        internal static string ui_fun_change_plu_et_number {
            get {
                return ResourceManager.GetString("ui_fun_change_plu_et_number", resourceCulture);
            }
        }

        internal static string ui_fun_change_plu_label_number {
            get {
                return ResourceManager.GetString("ui_fun_change_plu_label_number", resourceCulture);
            }
        }

        internal static string ui_fun_change_plu_nutrition_number {
            get {
                return ResourceManager.GetString("ui_fun_change_plu_nutrition_number", resourceCulture);
            }
        }

        internal static string ui_fun_change_plu_preset_tare {
            get {
                return ResourceManager.GetString("ui_fun_change_plu_preset_tare", resourceCulture);
            }
        }

        internal static string ui_fun_change_sell_by {
            get {
                return ResourceManager.GetString("ui_fun_change_sell_by", resourceCulture);
            }
        }

        internal static string ui_fun_change_sell_by_print {
            get {
                return ResourceManager.GetString("ui_fun_change_sell_by_print", resourceCulture);
            }
        }

        internal static string ui_fun_change_to_other_price {
            get {
                return ResourceManager.GetString("ui_fun_change_to_other_price", resourceCulture);
            }
        }

        internal static string ui_fun_change_use_by {
            get {
                return ResourceManager.GetString("ui_fun_change_use_by", resourceCulture);
            }
        }

        internal static string ui_fun_change_use_by_print {
            get {
                return ResourceManager.GetString("ui_fun_change_use_by_print", resourceCulture);
            }
        }

        internal static string ui_fun_clear_all_periods {
            get {
                return ResourceManager.GetString("ui_fun_clear_all_periods", resourceCulture);
            }
        }

        internal static string ui_fun_clear_perioda {
            get {
                return ResourceManager.GetString("ui_fun_clear_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_clear_periodb {
            get {
                return ResourceManager.GetString("ui_fun_clear_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_clear_periodc {
            get {
                return ResourceManager.GetString("ui_fun_clear_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_combination_report {
            get {
                return ResourceManager.GetString("ui_fun_combination_report", resourceCulture);
            }
        }

        internal static string ui_fun_combination_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_combination_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_combination_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_combination_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_combination_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_combination_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_combination_report_today {
            get {
                return ResourceManager.GetString("ui_fun_combination_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_copy_label {
            get {
                return ResourceManager.GetString("ui_fun_copy_label", resourceCulture);
            }
        }

        internal static string ui_fun_cross_selling {
            get {
                return ResourceManager.GetString("ui_fun_cross_selling", resourceCulture);
            }
        }

        internal static string ui_fun_customer_list {
            get {
                return ResourceManager.GetString("ui_fun_customer_list", resourceCulture);
            }
        }

        internal static string ui_fun_customer_tare_report {
            get {
                return ResourceManager.GetString("ui_fun_customer_tare_report", resourceCulture);
            }
        }

        internal static string ui_fun_delete_report {
            get {
                return ResourceManager.GetString("ui_fun_delete_report", resourceCulture);
            }
        }

        internal static string ui_fun_discount_key {
            get {
                return ResourceManager.GetString("ui_fun_discount_key", resourceCulture);
            }
        }

        internal static string ui_fun_discount_list_view {
            get {
                return ResourceManager.GetString("ui_fun_discount_list_view", resourceCulture);
            }
        }

        internal static string ui_fun_display_dept_number {
            get {
                return ResourceManager.GetString("ui_fun_display_dept_number", resourceCulture);
            }
        }

        internal static string ui_fun_edit_price {
            get {
                return ResourceManager.GetString("ui_fun_edit_price", resourceCulture);
            }
        }

        internal static string ui_fun_export_logs {
            get {
                return ResourceManager.GetString("ui_fun_export_logs", resourceCulture);
            }
        }

        internal static string ui_fun_fast_group_selection {
            get {
                return ResourceManager.GetString("ui_fun_fast_group_selection", resourceCulture);
            }
        }

        internal static string ui_fun_fix_key {
            get {
                return ResourceManager.GetString("ui_fun_fix_key", resourceCulture);
            }
        }

        internal static string ui_fun_forward_logs {
            get {
                return ResourceManager.GetString("ui_fun_forward_logs", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_day_before {
            get {
                return ResourceManager.GetString("ui_fun_group_report_day_before", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_group_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_group_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_group_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_since_last_delete {
            get {
                return ResourceManager.GetString("ui_fun_group_report_since_last_delete", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_today {
            get {
                return ResourceManager.GetString("ui_fun_group_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_group_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_group_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_in_house {
            get {
                return ResourceManager.GetString("ui_fun_in_house", resourceCulture);
            }
        }

        internal static string ui_fun_inHouse_togo_key {
            get {
                return ResourceManager.GetString("ui_fun_inHouse_togo_key", resourceCulture);
            }
        }

        internal static string ui_fun_inventory_key {
            get {
                return ResourceManager.GetString("ui_fun_inventory_key", resourceCulture);
            }
        }

        internal static string ui_fun_item_selection_by_article_no {
            get {
                return ResourceManager.GetString("ui_fun_item_selection_by_article_no", resourceCulture);
            }
        }

        internal static string ui_fun_liner {
            get {
                return ResourceManager.GetString("ui_fun_liner", resourceCulture);
            }
        }

        internal static string ui_fun_login {
            get {
                return ResourceManager.GetString("ui_fun_login", resourceCulture);
            }
        }

        internal static string ui_fun_ls_key {
            get {
                return ResourceManager.GetString("ui_fun_ls_key", resourceCulture);
            }
        }

        internal static string ui_fun_manual_barcode_entry {
            get {
                return ResourceManager.GetString("ui_fun_manual_barcode_entry", resourceCulture);
            }
        }

        internal static string ui_fun_manual_cash_box_opening {
            get {
                return ResourceManager.GetString("ui_fun_manual_cash_box_opening", resourceCulture);
            }
        }

        internal static string ui_fun_mark_up {
            get {
                return ResourceManager.GetString("ui_fun_mark_up", resourceCulture);
            }
        }

        internal static string ui_fun_mark_up_list {
            get {
                return ResourceManager.GetString("ui_fun_mark_up_list", resourceCulture);
            }
        }

        internal static string ui_fun_member_info {
            get {
                return ResourceManager.GetString("ui_fun_member_info", resourceCulture);
            }
        }

        internal static string ui_fun_member_verify {
            get {
                return ResourceManager.GetString("ui_fun_member_verify", resourceCulture);
            }
        }

        internal static string ui_fun_minus {
            get {
                return ResourceManager.GetString("ui_fun_minus", resourceCulture);
            }
        }

        internal static string ui_fun_multiple_label {
            get {
                return ResourceManager.GetString("ui_fun_multiple_label", resourceCulture);
            }
        }

        internal static string ui_fun_multiple_tare {
            get {
                return ResourceManager.GetString("ui_fun_multiple_tare", resourceCulture);
            }
        }

        internal static string ui_fun_network {
            get {
                return ResourceManager.GetString("ui_fun_network", resourceCulture);
            }
        }

        internal static string ui_fun_non_cash_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_non_cash_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_non_cash_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_non_cash_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_non_cash_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_non_cash_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_non_cash_report_today {
            get {
                return ResourceManager.GetString("ui_fun_non_cash_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_none {
            get {
                return ResourceManager.GetString("ui_fun_none", resourceCulture);
            }
        }

        internal static string ui_fun_other_payment_methods {
            get {
                return ResourceManager.GetString("ui_fun_other_payment_methods", resourceCulture);
            }
        }

        internal static string ui_fun_overwrite_price {
            get {
                return ResourceManager.GetString("ui_fun_overwrite_price", resourceCulture);
            }
        }

        internal static string ui_fun_overwrite_total_price {
            get {
                return ResourceManager.GetString("ui_fun_overwrite_total_price", resourceCulture);
            }
        }

        internal static string ui_fun_paper_feed {
            get {
                return ResourceManager.GetString("ui_fun_paper_feed", resourceCulture);
            }
        }

        internal static string ui_fun_paper_take_up_check {
            get {
                return ResourceManager.GetString("ui_fun_paper_take_up_check", resourceCulture);
            }
        }

        internal static string ui_fun_pay_by_cash {
            get {
                return ResourceManager.GetString("ui_fun_pay_by_cash", resourceCulture);
            }
        }

        internal static string ui_fun_pay1 {
            get {
                return ResourceManager.GetString("ui_fun_pay1", resourceCulture);
            }
        }

        internal static string ui_fun_pay10 {
            get {
                return ResourceManager.GetString("ui_fun_pay10", resourceCulture);
            }
        }

        internal static string ui_fun_pay11 {
            get {
                return ResourceManager.GetString("ui_fun_pay11", resourceCulture);
            }
        }

        internal static string ui_fun_pay12 {
            get {
                return ResourceManager.GetString("ui_fun_pay12", resourceCulture);
            }
        }

        internal static string ui_fun_pay13 {
            get {
                return ResourceManager.GetString("ui_fun_pay13", resourceCulture);
            }
        }

        internal static string ui_fun_pay14 {
            get {
                return ResourceManager.GetString("ui_fun_pay14", resourceCulture);
            }
        }

        internal static string ui_fun_pay15 {
            get {
                return ResourceManager.GetString("ui_fun_pay15", resourceCulture);
            }
        }

        internal static string ui_fun_pay16 {
            get {
                return ResourceManager.GetString("ui_fun_pay16", resourceCulture);
            }
        }

        internal static string ui_fun_pay17 {
            get {
                return ResourceManager.GetString("ui_fun_pay17", resourceCulture);
            }
        }

        internal static string ui_fun_pay18 {
            get {
                return ResourceManager.GetString("ui_fun_pay18", resourceCulture);
            }
        }

        internal static string ui_fun_pay19 {
            get {
                return ResourceManager.GetString("ui_fun_pay19", resourceCulture);
            }
        }

        internal static string ui_fun_pay2 {
            get {
                return ResourceManager.GetString("ui_fun_pay2", resourceCulture);
            }
        }

        internal static string ui_fun_pay20 {
            get {
                return ResourceManager.GetString("ui_fun_pay20", resourceCulture);
            }
        }

        internal static string ui_fun_pay3 {
            get {
                return ResourceManager.GetString("ui_fun_pay3", resourceCulture);
            }
        }

        internal static string ui_fun_pay4 {
            get {
                return ResourceManager.GetString("ui_fun_pay4", resourceCulture);
            }
        }

        internal static string ui_fun_pay5 {
            get {
                return ResourceManager.GetString("ui_fun_pay5", resourceCulture);
            }
        }

        internal static string ui_fun_pay6 {
            get {
                return ResourceManager.GetString("ui_fun_pay6", resourceCulture);
            }
        }

        internal static string ui_fun_pay7 {
            get {
                return ResourceManager.GetString("ui_fun_pay7", resourceCulture);
            }
        }

        internal static string ui_fun_pay8 {
            get {
                return ResourceManager.GetString("ui_fun_pay8", resourceCulture);
            }
        }

        internal static string ui_fun_pay9 {
            get {
                return ResourceManager.GetString("ui_fun_pay9", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method0 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method0", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method1 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method1", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method10 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method10", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method11 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method11", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method12 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method12", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method2 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method2", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method3 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method3", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method4 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method4", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method5 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method5", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method6 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method6", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method7 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method7", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method8 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method8", resourceCulture);
            }
        }

        internal static string ui_fun_payment_method9 {
            get {
                return ResourceManager.GetString("ui_fun_payment_method9", resourceCulture);
            }
        }

        internal static string ui_fun_plu_name_list {
            get {
                return ResourceManager.GetString("ui_fun_plu_name_list", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_before_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_before_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_since_deletion {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_since_deletion", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_today {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_plu_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_plu_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_preset_layout_sync {
            get {
                return ResourceManager.GetString("ui_fun_preset_layout_sync", resourceCulture);
            }
        }

        internal static string ui_fun_print_plu_list {
            get {
                return ResourceManager.GetString("ui_fun_print_plu_list", resourceCulture);
            }
        }

        internal static string ui_fun_print_public_trace {
            get {
                return ResourceManager.GetString("ui_fun_print_public_trace", resourceCulture);
            }
        }

        internal static string ui_fun_print_short_sys_info {
            get {
                return ResourceManager.GetString("ui_fun_print_short_sys_info", resourceCulture);
            }
        }

        internal static string ui_fun_print_type_change {
            get {
                return ResourceManager.GetString("ui_fun_print_type_change", resourceCulture);
            }
        }

        internal static string ui_fun_public_trace_select {
            get {
                return ResourceManager.GetString("ui_fun_public_trace_select", resourceCulture);
            }
        }

        internal static string ui_fun_re_wrapping {
            get {
                return ResourceManager.GetString("ui_fun_re_wrapping", resourceCulture);
            }
        }

        internal static string ui_fun_recall_customer_tare {
            get {
                return ResourceManager.GetString("ui_fun_recall_customer_tare", resourceCulture);
            }
        }

        internal static string ui_fun_recall_group_list {
            get {
                return ResourceManager.GetString("ui_fun_recall_group_list", resourceCulture);
            }
        }

        internal static string ui_fun_recall_source_change {
            get {
                return ResourceManager.GetString("ui_fun_recall_source_change", resourceCulture);
            }
        }

        internal static string ui_fun_recall_suspend {
            get {
                return ResourceManager.GetString("ui_fun_recall_suspend", resourceCulture);
            }
        }

        internal static string ui_fun_refund {
            get {
                return ResourceManager.GetString("ui_fun_refund", resourceCulture);
            }
        }

        internal static string ui_fun_sales_journal_report_detailed {
            get {
                return ResourceManager.GetString("ui_fun_sales_journal_report_detailed", resourceCulture);
            }
        }

        internal static string ui_fun_sales_journal_report_simple {
            get {
                return ResourceManager.GetString("ui_fun_sales_journal_report_simple", resourceCulture);
            }
        }

        internal static string ui_fun_sales_prepack {
            get {
                return ResourceManager.GetString("ui_fun_sales_prepack", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_before_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_before_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_daily {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_daily", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_since_deletion {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_since_deletion", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_today {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_sales_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_sales_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_save_as_unit_price {
            get {
                return ResourceManager.GetString("ui_fun_save_as_unit_price", resourceCulture);
            }
        }

        internal static string ui_fun_save_customer_tare {
            get {
                return ResourceManager.GetString("ui_fun_save_customer_tare", resourceCulture);
            }
        }

        internal static string ui_fun_show_tare {
            get {
                return ResourceManager.GetString("ui_fun_show_tare", resourceCulture);
            }
        }

        internal static string ui_fun_subtotal {
            get {
                return ResourceManager.GetString("ui_fun_subtotal", resourceCulture);
            }
        }

        internal static string ui_fun_suspend {
            get {
                return ResourceManager.GetString("ui_fun_suspend", resourceCulture);
            }
        }

        internal static string ui_fun_talon_print_on_demand {
            get {
                return ResourceManager.GetString("ui_fun_talon_print_on_demand", resourceCulture);
            }
        }

        internal static string ui_fun_tare_list_view {
            get {
                return ResourceManager.GetString("ui_fun_tare_list_view", resourceCulture);
            }
        }

        internal static string ui_fun_target_weight_mode {
            get {
                return ResourceManager.GetString("ui_fun_target_weight_mode", resourceCulture);
            }
        }

        internal static string ui_fun_ticket_copy_on_demand {
            get {
                return ResourceManager.GetString("ui_fun_ticket_copy_on_demand", resourceCulture);
            }
        }

        internal static string ui_fun_ticket_duplicate {
            get {
                return ResourceManager.GetString("ui_fun_ticket_duplicate", resourceCulture);
            }
        }

        internal static string ui_fun_ticket_reopen {
            get {
                return ResourceManager.GetString("ui_fun_ticket_reopen", resourceCulture);
            }
        }

        internal static string ui_fun_to_go {
            get {
                return ResourceManager.GetString("ui_fun_to_go", resourceCulture);
            }
        }

        internal static string ui_fun_toggle_currency {
            get {
                return ResourceManager.GetString("ui_fun_toggle_currency", resourceCulture);
            }
        }

        internal static string ui_fun_top_up {
            get {
                return ResourceManager.GetString("ui_fun_top_up", resourceCulture);
            }
        }

        internal static string ui_fun_total_label_action_list {
            get {
                return ResourceManager.GetString("ui_fun_total_label_action_list", resourceCulture);
            }
        }

        internal static string ui_fun_training {
            get {
                return ResourceManager.GetString("ui_fun_training", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_day_before {
            get {
                return ResourceManager.GetString("ui_fun_training_report_day_before", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_training_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_training_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_training_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_since_last_delete {
            get {
                return ResourceManager.GetString("ui_fun_training_report_since_last_delete", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_today {
            get {
                return ResourceManager.GetString("ui_fun_training_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_training_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_training_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_v_key {
            get {
                return ResourceManager.GetString("ui_fun_v_key", resourceCulture);
            }
        }

        internal static string ui_fun_v_key1 {
            get {
                return ResourceManager.GetString("ui_fun_v_key1", resourceCulture);
            }
        }

        internal static string ui_fun_v_key10 {
            get {
                return ResourceManager.GetString("ui_fun_v_key10", resourceCulture);
            }
        }

        internal static string ui_fun_v_key11 {
            get {
                return ResourceManager.GetString("ui_fun_v_key11", resourceCulture);
            }
        }

        internal static string ui_fun_v_key12 {
            get {
                return ResourceManager.GetString("ui_fun_v_key12", resourceCulture);
            }
        }

        internal static string ui_fun_v_key13 {
            get {
                return ResourceManager.GetString("ui_fun_v_key13", resourceCulture);
            }
        }

        internal static string ui_fun_v_key14 {
            get {
                return ResourceManager.GetString("ui_fun_v_key14", resourceCulture);
            }
        }

        internal static string ui_fun_v_key15 {
            get {
                return ResourceManager.GetString("ui_fun_v_key15", resourceCulture);
            }
        }

        internal static string ui_fun_v_key16 {
            get {
                return ResourceManager.GetString("ui_fun_v_key16", resourceCulture);
            }
        }

        internal static string ui_fun_v_key17 {
            get {
                return ResourceManager.GetString("ui_fun_v_key17", resourceCulture);
            }
        }

        internal static string ui_fun_v_key18 {
            get {
                return ResourceManager.GetString("ui_fun_v_key18", resourceCulture);
            }
        }

        internal static string ui_fun_v_key19 {
            get {
                return ResourceManager.GetString("ui_fun_v_key19", resourceCulture);
            }
        }

        internal static string ui_fun_v_key2 {
            get {
                return ResourceManager.GetString("ui_fun_v_key2", resourceCulture);
            }
        }

        internal static string ui_fun_v_key20 {
            get {
                return ResourceManager.GetString("ui_fun_v_key20", resourceCulture);
            }
        }

        internal static string ui_fun_v_key3 {
            get {
                return ResourceManager.GetString("ui_fun_v_key3", resourceCulture);
            }
        }

        internal static string ui_fun_v_key4 {
            get {
                return ResourceManager.GetString("ui_fun_v_key4", resourceCulture);
            }
        }

        internal static string ui_fun_v_key5 {
            get {
                return ResourceManager.GetString("ui_fun_v_key5", resourceCulture);
            }
        }

        internal static string ui_fun_v_key6 {
            get {
                return ResourceManager.GetString("ui_fun_v_key6", resourceCulture);
            }
        }

        internal static string ui_fun_v_key7 {
            get {
                return ResourceManager.GetString("ui_fun_v_key7", resourceCulture);
            }
        }

        internal static string ui_fun_v_key8 {
            get {
                return ResourceManager.GetString("ui_fun_v_key8", resourceCulture);
            }
        }

        internal static string ui_fun_v_key9 {
            get {
                return ResourceManager.GetString("ui_fun_v_key9", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_day_before {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_day_before", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_since_last_delete {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_since_last_delete", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_today {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_vat_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_vat_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_day_before {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_day_before", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_perioda {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_perioda", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_periodb {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_periodb", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_periodc {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_periodc", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_since_last_delete {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_since_last_delete", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_today {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_today", resourceCulture);
            }
        }

        internal static string ui_fun_vendor_report_yesterday {
            get {
                return ResourceManager.GetString("ui_fun_vendor_report_yesterday", resourceCulture);
            }
        }

        internal static string ui_fun_weight_by_count {
            get {
                return ResourceManager.GetString("ui_fun_weight_by_count", resourceCulture);
            }
        }

        internal static string ui_fun_write_off {
            get {
                return ResourceManager.GetString("ui_fun_write_off", resourceCulture);
            }
        }

        internal static string ui_func_sync_allergy {
            get {
                return ResourceManager.GetString("ui_func_sync_allergy", resourceCulture);
            }
        }

        internal static string ui_func_task_abort {
            get {
                return ResourceManager.GetString("ui_func_task_abort", resourceCulture);
            }
        }

        internal static string ui_gallery_used {
            get {
                return ResourceManager.GetString("ui_gallery_used", resourceCulture);
            }
        }

        internal static string ui_general_label_format_prepack_by_count {
            get {
                return ResourceManager.GetString("ui_general_label_format_prepack_by_count", resourceCulture);
            }
        }
    }
}
