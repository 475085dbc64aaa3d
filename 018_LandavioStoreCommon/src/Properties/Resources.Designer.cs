namespace Landavio.Store.Common.Properties
{
  internal partial class Resources
  {
    internal static string message_error_task_same_task_no
    {
      get { return ResourceManager.GetString("message_error_task_same_task_no", resourceCulture); }
    }
    
    internal static string message_error_task_select_file
    {
      get { return ResourceManager.GetString("message_error_task_select_file", resourceCulture); }
    }

    internal static string message_error_task_select_image
    {
      get { return ResourceManager.GetString("message_error_task_select_image", resourceCulture); }
    }

    internal static string message_error_task_select_task_type
    {
      get { return ResourceManager.GetString("message_error_task_select_task_type", resourceCulture); }
    }

    internal static string message_error_tender_same_no
    {
      get { return ResourceManager.GetString("message_error_tender_same_no", resourceCulture); }
    }

    internal static string message_error_trace_lot_chain_same_lotno
    {
      get { return ResourceManager.GetString("message_error_trace_lot_chain_same_lotno", resourceCulture); }
    }

    internal static string message_error_unzip_file
    {
      get { return ResourceManager.GetString("message_error_unzip_file", resourceCulture); }
    }

    internal static string message_error_unzip_update_file
    {
      get { return ResourceManager.GetString("message_error_unzip_update_file", resourceCulture); }
    }

    internal static string message_error_update_file
    {
      get { return ResourceManager.GetString("message_error_update_file", resourceCulture); }
    }

    internal static string message_error_update_group_no
    {
      get { return ResourceManager.GetString("message_error_update_group_no", resourceCulture); }
    }

    internal static string message_error_update_install_failed
    {
      get { return ResourceManager.GetString("message_error_update_install_failed", resourceCulture); }
    }

    internal static string message_error_update_jms
    {
      get { return ResourceManager.GetString("message_error_update_jms", resourceCulture); }
    }

    internal static string message_error_update_noted
    {
      get { return ResourceManager.GetString("message_error_update_noted", resourceCulture); }
    }

    internal static string message_error_upload_failure
    {
      get { return ResourceManager.GetString("message_error_upload_failure", resourceCulture); }
    }

    internal static string message_error_upload_too_large
    {
      get { return ResourceManager.GetString("message_error_upload_too_large", resourceCulture); }
    }

    internal static string message_error_upload_wrong_type
    {
      get { return ResourceManager.GetString("message_error_upload_wrong_type", resourceCulture); }
    }

    internal static string message_error_uploading_image
    {
      get { return ResourceManager.GetString("message_error_uploading_image", resourceCulture); }
    }

    internal static string message_error_user_default_delete
    {
      get { return ResourceManager.GetString("message_error_user_default_delete", resourceCulture); }
    }

    internal static string message_error_user_incorrect
    {
      get { return ResourceManager.GetString("message_error_user_incorrect", resourceCulture); }
    }

    internal static string message_error_user_not_exist
    {
      get { return ResourceManager.GetString("message_error_user_not_exist", resourceCulture); }
    }

    internal static string message_error_user_not_same
    {
      get { return ResourceManager.GetString("message_error_user_not_same", resourceCulture); }
    }

    internal static string message_error_user_old_not_same
    {
      get { return ResourceManager.GetString("message_error_user_old_not_same", resourceCulture); }
    }

    internal static string message_error_user_same_no
    {
      get { return ResourceManager.GetString("message_error_user_same_no", resourceCulture); }
    }

    internal static string message_error_user_same_user
    {
      get { return ResourceManager.GetString("message_error_user_same_user", resourceCulture); }
    }

    internal static string message_error_validate_update_file
    {
      get { return ResourceManager.GetString("message_error_validate_update_file", resourceCulture); }
    }

    internal static string message_error_vat_same_no
    {
      get { return ResourceManager.GetString("message_error_vat_same_no", resourceCulture); }
    }

    internal static string message_error_vat_select
    {
      get { return ResourceManager.GetString("message_error_vat_select", resourceCulture); }
    }

    internal static string message_error_vendor_same_no
    {
      get { return ResourceManager.GetString("message_error_vendor_same_no", resourceCulture); }
    }

    internal static string message_error_vendor_select
    {
      get { return ResourceManager.GetString("message_error_vendor_select", resourceCulture); }
    }

    internal static string message_error_version_same_no
    {
      get { return ResourceManager.GetString("message_error_version_same_no", resourceCulture); }
    }

    internal static string message_error_zone_same_name
    {
      get { return ResourceManager.GetString("message_error_zone_same_name", resourceCulture); }
    }

    internal static string message_export_path_error
    {
      get { return ResourceManager.GetString("message_export_path_error", resourceCulture); }
    }

    internal static string message_info_alert_delete_all_records
    {
      get { return ResourceManager.GetString("message_info_alert_delete_all_records", resourceCulture); }
    }

    internal static string message_info_alert_modify_all_records
    {
      get { return ResourceManager.GetString("message_info_alert_modify_all_records", resourceCulture); }
    }

    internal static string message_info_backup_success
    {
      get { return ResourceManager.GetString("message_info_backup_success", resourceCulture); }
    }

    internal static string message_info_common_length_more_than
    {
      get { return ResourceManager.GetString("message_info_common_length_more_than", resourceCulture); }
    }

    internal static string message_info_common_load_file_failed
    {
      get { return ResourceManager.GetString("message_info_common_load_file_failed", resourceCulture); }
    }

    internal static string message_info_common_load_file_success
    {
      get { return ResourceManager.GetString("message_info_common_load_file_success", resourceCulture); }
    }

    internal static string message_info_common_save_fail
    {
      get { return ResourceManager.GetString("message_info_common_save_fail", resourceCulture); }
    }

    internal static string message_info_common_save_file_failed
    {
      get { return ResourceManager.GetString("message_info_common_save_file_failed", resourceCulture); }
    }

    internal static string message_info_common_save_file_success
    {
      get { return ResourceManager.GetString("message_info_common_save_file_success", resourceCulture); }
    }

    internal static string message_info_common_save_success
    {
      get { return ResourceManager.GetString("message_info_common_save_success", resourceCulture); }
    }

    internal static string message_info_common_waiting
    {
      get { return ResourceManager.GetString("message_info_common_waiting", resourceCulture); }
    }

    internal static string message_info_delete_db_deleting
    {
      get { return ResourceManager.GetString("message_info_delete_db_deleting", resourceCulture); }
    }

    internal static string message_info_delete_db_success
    {
      get { return ResourceManager.GetString("message_info_delete_db_success", resourceCulture); }
    }

    internal static string message_info_export_exporting
    {
      get { return ResourceManager.GetString("message_info_export_exporting", resourceCulture); }
    }

    internal static string message_info_file_name_max_length_50
    {
      get { return ResourceManager.GetString("message_info_file_name_max_length_50", resourceCulture); }
    }

    internal static string message_info_image_max_size_2mb
    {
      get { return ResourceManager.GetString("message_info_image_max_size_2mb", resourceCulture); }
    }

    internal static string message_info_image_max_size_800mb
    {
      get { return ResourceManager.GetString("message_info_image_max_size_800mb", resourceCulture); }
    }

    internal static string message_info_loading
    {
      get { return ResourceManager.GetString("message_info_loading", resourceCulture); }
    }

    internal static string message_info_path_wrong
    {
      get { return ResourceManager.GetString("message_info_path_wrong", resourceCulture); }
    }

    internal static string message_info_plu_import_success
    {
      get { return ResourceManager.GetString("message_info_plu_import_success", resourceCulture); }
    }

    internal static string message_info_psk_image_max_count
    {
      get { return ResourceManager.GetString("message_info_psk_image_max_count", resourceCulture); }
    }

    internal static string message_info_record_add_ok
    {
      get { return ResourceManager.GetString("message_info_record_add_ok", resourceCulture); }
    }

    internal static string message_info_record_delete_ok
    {
      get { return ResourceManager.GetString("message_info_record_delete_ok", resourceCulture); }
    }

    internal static string message_info_record_modify_ok
    {
      get { return ResourceManager.GetString("message_info_record_modify_ok", resourceCulture); }
    }

    internal static string message_info_report_export_success
    {
      get { return ResourceManager.GetString("message_info_report_export_success", resourceCulture); }
    }

    internal static string message_info_report_export_success_total
    {
      get { return ResourceManager.GetString("message_info_report_export_success_total", resourceCulture); }
    }

    internal static string message_info_restore_backuping
    {
      get { return ResourceManager.GetString("message_info_restore_backuping", resourceCulture); }
    }

    internal static string message_info_restore_restoring
    {
      get { return ResourceManager.GetString("message_info_restore_restoring", resourceCulture); }
    }

    internal static string message_info_restore_success
    {
      get { return ResourceManager.GetString("message_info_restore_success", resourceCulture); }
    }

    internal static string message_info_scale_time_send_success
    {
      get { return ResourceManager.GetString("message_info_scale_time_send_success", resourceCulture); }
    }

    internal static string message_info_scaleonlinereport_error
    {
      get { return ResourceManager.GetString("message_info_scaleonlinereport_error", resourceCulture); }
    }

    internal static string message_info_settings_database_test
    {
      get { return ResourceManager.GetString("message_info_settings_database_test", resourceCulture); }
    }

    internal static string message_info_task_file_path
    {
      get { return ResourceManager.GetString("message_info_task_file_path", resourceCulture); }
    }

    internal static string message_info_task_ftp_file
    {
      get { return ResourceManager.GetString("message_info_task_ftp_file", resourceCulture); }
    }

    internal static string message_info_task_ftp_path
    {
      get { return ResourceManager.GetString("message_info_task_ftp_path", resourceCulture); }
    }

    internal static string message_info_task_stop_executed
    {
      get { return ResourceManager.GetString("message_info_task_stop_executed", resourceCulture); }
    }

    internal static string message_info_task_subtasks_count
    {
      get { return ResourceManager.GetString("message_info_task_subtasks_count", resourceCulture); }
    }

    internal static string message_info_transfer_error
    {
      get { return ResourceManager.GetString("message_info_transfer_error", resourceCulture); }
    }

    internal static string message_info_update_file_ok
    {
      get { return ResourceManager.GetString("message_info_update_file_ok", resourceCulture); }
    }

    internal static string message_info_updating
    {
      get { return ResourceManager.GetString("message_info_updating", resourceCulture); }
    }

    internal static string message_info_user_change_password
    {
      get { return ResourceManager.GetString("message_info_user_change_password", resourceCulture); }
    }

    internal static string message_info_user_re_login
    {
      get { return ResourceManager.GetString("message_info_user_re_login", resourceCulture); }
    }

    internal static string message_nutrition_content_must_have_value
    {
      get { return ResourceManager.GetString("message_nutrition_content_must_have_value", resourceCulture); }
    }

    internal static string message_nutrition_item_name_have_value
    {
      get { return ResourceManager.GetString("message_nutrition_item_name_have_value", resourceCulture); }
    }

    internal static string message_presetkey_copy_to_base
    {
      get { return ResourceManager.GetString("message_presetkey_copy_to_base", resourceCulture); }
    }

    internal static string message_presetkey_copy_to_self
    {
      get { return ResourceManager.GetString("message_presetkey_copy_to_self", resourceCulture); }
    }

    internal static string message_presetkey_stop_copy_to_base
    {
      get { return ResourceManager.GetString("message_presetkey_stop_copy_to_base", resourceCulture); }
    }

    internal static string message_presetkey_stop_copy_to_self
    {
      get { return ResourceManager.GetString("message_presetkey_stop_copy_to_self", resourceCulture); }
    }

    internal static string message_prompt_info_file_path
    {
      get { return ResourceManager.GetString("message_prompt_info_file_path", resourceCulture); }
    }

    internal static string message_prompt_info_folder_path
    {
      get { return ResourceManager.GetString("message_prompt_info_folder_path", resourceCulture); }
    }

    internal static string message_report_enter_dept_nr
    {
      get { return ResourceManager.GetString("message_report_enter_dept_nr", resourceCulture); }
    }

    internal static string message_report_enter_plu_nr
    {
      get { return ResourceManager.GetString("message_report_enter_plu_nr", resourceCulture); }
    }

    internal static string message_report_error_load_data
    {
      get { return ResourceManager.GetString("message_report_error_load_data", resourceCulture); }
    }

    internal static string message_scale_retrieve_error
    {
      get { return ResourceManager.GetString("message_scale_retrieve_error", resourceCulture); }
    }

    internal static string message_settings_database_test_failed
    {
      get { return ResourceManager.GetString("message_settings_database_test_failed", resourceCulture); }
    }

    internal static string message_settings_database_test_success
    {
      get { return ResourceManager.GetString("message_settings_database_test_success", resourceCulture); }
    }

    internal static string message_settings_hq_test_failed
    {
      get { return ResourceManager.GetString("message_settings_hq_test_failed", resourceCulture); }
    }

    internal static string message_settings_hq_test_success
    {
      get { return ResourceManager.GetString("message_settings_hq_test_success", resourceCulture); }
    }

    internal static string message_settings_restart
    {
      get { return ResourceManager.GetString("message_settings_restart", resourceCulture); }
    }

    internal static string message_validation_wrong_pwd_user
    {
      get { return ResourceManager.GetString("message_validation_wrong_pwd_user", resourceCulture); }
    }

    internal static string message_zip_scale_update_version
    {
      get { return ResourceManager.GetString("message_zip_scale_update_version", resourceCulture); }
    }

    internal static string sync_op_receive
    {
      get { return ResourceManager.GetString("sync_op_receive", resourceCulture); }
    }

    internal static string sync_op_send
    {
      get { return ResourceManager.GetString("sync_op_send", resourceCulture); }
    }

    internal static string sync_op_synchronized
    {
      get { return ResourceManager.GetString("sync_op_synchronized", resourceCulture); }
    }

    internal static string sync_source_type_auto
    {
      get { return ResourceManager.GetString("sync_source_type_auto", resourceCulture); }
    }

    internal static string sync_source_type_edit
    {
      get { return ResourceManager.GetString("sync_source_type_edit", resourceCulture); }
    }

    internal static string sync_source_type_manual
    {
      get { return ResourceManager.GetString("sync_source_type_manual", resourceCulture); }
    }

    internal static string sync_source_type_multi
    {
      get { return ResourceManager.GetString("sync_source_type_multi", resourceCulture); }
    }

    internal static string sync_source_type_polling
    {
      get { return ResourceManager.GetString("sync_source_type_polling", resourceCulture); }
    }

    internal static string sync_source_type_upload_files
    {
      get { return ResourceManager.GetString("sync_source_type_upload_files", resourceCulture); }
    }

    internal static string sync_source_type_upload_zip
    {
      get { return ResourceManager.GetString("sync_source_type_upload_zip", resourceCulture); }
    }

    internal static string task_execmode_appointed
    {
      get { return ResourceManager.GetString("task_execmode_appointed", resourceCulture); }
    }

    internal static string task_execmode_immediate
    {
      get { return ResourceManager.GetString("task_execmode_immediate", resourceCulture); }
    }

    internal static string task_execmode_repeated
    {
      get { return ResourceManager.GetString("task_execmode_repeated", resourceCulture); }
    }

    internal static string task_last_sync_result
    {
      get { return ResourceManager.GetString("task_last_sync_result", resourceCulture); }
    }

    internal static string task_last_sync_time
    {
      get { return ResourceManager.GetString("task_last_sync_time", resourceCulture); }
    }

    internal static string task_source_auto_on_batchupdate
    {
      get { return ResourceManager.GetString("task_source_auto_on_batchupdate", resourceCulture); }
    }

    internal static string task_source_auto_on_discard
    {
      get { return ResourceManager.GetString("task_source_auto_on_discard", resourceCulture); }
    }

    internal static string task_source_auto_on_enablescale
    {
      get { return ResourceManager.GetString("task_source_auto_on_enablescale", resourceCulture); }
    }

    internal static string task_source_auto_on_import
    {
      get { return ResourceManager.GetString("task_source_auto_on_import", resourceCulture); }
    }

    internal static string task_source_auto_on_pricechange
    {
      get { return ResourceManager.GetString("task_source_auto_on_pricechange", resourceCulture); }
    }

    internal static string task_source_auto_on_scaleonline
    {
      get { return ResourceManager.GetString("task_source_auto_on_scaleonline", resourceCulture); }
    }

    internal static string task_source_auto_on_singleupdate
    {
      get { return ResourceManager.GetString("task_source_auto_on_singleupdate", resourceCulture); }
    }

    internal static string task_source_auto_on_syn
    {
      get { return ResourceManager.GetString("task_source_auto_on_syn", resourceCulture); }
    }

    internal static string task_source_mannual_immediate
    {
      get { return ResourceManager.GetString("task_source_mannual_immediate", resourceCulture); }
    }

    internal static string task_source_mannual_scheduled
    {
      get { return ResourceManager.GetString("task_source_mannual_scheduled", resourceCulture); }
    }

    internal static string task_status_expired
    {
      get { return ResourceManager.GetString("task_status_expired", resourceCulture); }
    }

    internal static string task_status_finished
    {
      get { return ResourceManager.GetString("task_status_finished", resourceCulture); }
    }

    internal static string task_status_in_progress
    {
      get { return ResourceManager.GetString("task_status_in_progress", resourceCulture); }
    }

    internal static string task_status_next_time
    {
      get { return ResourceManager.GetString("task_status_next_time", resourceCulture); }
    }

    internal static string task_status_ready
    {
      get { return ResourceManager.GetString("task_status_ready", resourceCulture); }
    }

    internal static string task_status_retry
    {
      get { return ResourceManager.GetString("task_status_retry", resourceCulture); }
    }

    internal static string task_status_running
    {
      get { return ResourceManager.GetString("task_status_running", resourceCulture); }
    }

    internal static string task_status_suspended
    {
      get { return ResourceManager.GetString("task_status_suspended", resourceCulture); }
    }

    internal static string task_status_terminated
    {
      get { return ResourceManager.GetString("task_status_terminated", resourceCulture); }
    }

    internal static string task_sync_status_no_data_to_sync
    {
      get { return ResourceManager.GetString("task_sync_status_no_data_to_sync", resourceCulture); }
    }

    internal static string task_sync_status_no_record
    {
      get { return ResourceManager.GetString("task_sync_status_no_record", resourceCulture); }
    }

    internal static string task_sync_status_sent
    {
      get { return ResourceManager.GetString("task_sync_status_sent", resourceCulture); }
    }

    internal static string task_sync_status_synchronized
    {
      get { return ResourceManager.GetString("task_sync_status_synchronized", resourceCulture); }
    }

    internal static string task_sync_status_synchronizing
    {
      get { return ResourceManager.GetString("task_sync_status_synchronizing", resourceCulture); }
    }

    internal static string task_sync_status_unsynchronized
    {
      get { return ResourceManager.GetString("task_sync_status_unsynchronized", resourceCulture); }
    }

    internal static string task_sync_version
    {
      get { return ResourceManager.GetString("task_sync_version", resourceCulture); }
    }

    internal static string task_transtype_clear_send
    {
      get { return ResourceManager.GetString("task_transtype_clear_send", resourceCulture); }
    }

    internal static string task_transtype_send
    {
      get { return ResourceManager.GetString("task_transtype_send", resourceCulture); }
    }

    internal static string task_transtype_taskchange
    {
      get { return ResourceManager.GetString("task_transtype_taskchange", resourceCulture); }
    }

    internal static string TXT_1_MIN
    {
      get { return ResourceManager.GetString("TXT_1_MIN", resourceCulture); }
    }

    internal static string TXT_10_MIN
    {
      get { return ResourceManager.GetString("TXT_10_MIN", resourceCulture); }
    }

    internal static string TXT_100_GRAM_KEY_FreshBasePlus
    {
      get { return ResourceManager.GetString("TXT_100_GRAM_KEY_FreshBasePlus", resourceCulture); }
    }

    internal static string TXT_100G_PRICE_M
    {
      get { return ResourceManager.GetString("TXT_100G_PRICE_M", resourceCulture); }
    }

    internal static string TXT_12_HOUR
    {
      get { return ResourceManager.GetString("TXT_12_HOUR", resourceCulture); }
    }

    internal static string TXT_1DBARCODE_TEXT_M
    {
      get { return ResourceManager.GetString("TXT_1DBARCODE_TEXT_M", resourceCulture); }
    }

    internal static string TXT_2_HOUR
    {
      get { return ResourceManager.GetString("TXT_2_HOUR", resourceCulture); }
    }

    internal static string TXT_2_MIN
    {
      get { return ResourceManager.GetString("TXT_2_MIN", resourceCulture); }
    }

    internal static string TXT_20_MIN
    {
      get { return ResourceManager.GetString("TXT_20_MIN", resourceCulture); }
    }

    internal static string TXT_30_MIN
    {
      get { return ResourceManager.GetString("TXT_30_MIN", resourceCulture); }
    }

    internal static string TXT_5_MIN
    {
      get { return ResourceManager.GetString("TXT_5_MIN", resourceCulture); }
    }

    internal static string TXT_6_HOUR
    {
      get { return ResourceManager.GetString("TXT_6_HOUR", resourceCulture); }
    }

    internal static string TXT_60_MIN
    {
      get { return ResourceManager.GetString("TXT_60_MIN", resourceCulture); }
    }

    internal static string TXT_941_COMMON
    {
      get { return ResourceManager.GetString("TXT_941_COMMON", resourceCulture); }
    }

    internal static string TXT_ABSDISCOUNT_M
    {
      get { return ResourceManager.GetString("TXT_ABSDISCOUNT_M", resourceCulture); }
    }

    internal static string TXT_ABSOLUTE_MARKUP_M
    {
      get { return ResourceManager.GetString("TXT_ABSOLUTE_MARKUP_M", resourceCulture); }
    }

    internal static string TXT_ADDRESSTYPE_M
    {
      get { return ResourceManager.GetString("TXT_ADDRESSTYPE_M", resourceCulture); }
    }

    internal static string TXT_ADVANCED_SKEY
    {
      get { return ResourceManager.GetString("TXT_ADVANCED_SKEY", resourceCulture); }
    }

    internal static string TXT_AI_PREVIEW
    {
      get { return ResourceManager.GetString("TXT_AI_PREVIEW", resourceCulture); }
    }

    internal static string TXT_AI_SERVER_URL
    {
      get { return ResourceManager.GetString("TXT_AI_SERVER_URL", resourceCulture); }
    }

    internal static string TXT_AI_SETTING
    {
      get { return ResourceManager.GetString("TXT_AI_SETTING", resourceCulture); }
    }

    internal static string TXT_AI_STABLE_TIME
    {
      get { return ResourceManager.GetString("TXT_AI_STABLE_TIME", resourceCulture); }
    }

    internal static string TXT_ALL
    {
      get { return ResourceManager.GetString("TXT_ALL", resourceCulture); }
    }

    internal static string TXT_ALLOW_FN_KEY_MAPPING
    {
      get { return ResourceManager.GetString("TXT_ALLOW_FN_KEY_MAPPING", resourceCulture); }
    }

    internal static string TXT_ALLOW_PLU_SWITCH_M
    {
      get { return ResourceManager.GetString("TXT_ALLOW_PLU_SWITCH_M", resourceCulture); }
    }

    internal static string TXT_ALWAYS
    {
      get { return ResourceManager.GetString("TXT_ALWAYS", resourceCulture); }
    }

    internal static string TXT_AMOUNT_OF_IMAGES
    {
      get { return ResourceManager.GetString("TXT_AMOUNT_OF_IMAGES", resourceCulture); }
    }

    internal static string TXT_AMOUNT_OF_LABEL_FORMATS
    {
      get { return ResourceManager.GetString("TXT_AMOUNT_OF_LABEL_FORMATS", resourceCulture); }
    }

    internal static string TXT_AMT_ITEMCATEGORY_M
    {
      get { return ResourceManager.GetString("TXT_AMT_ITEMCATEGORY_M", resourceCulture); }
    }

    internal static string TXT_AMT_UNIT_PRICE
    {
      get { return ResourceManager.GetString("TXT_AMT_UNIT_PRICE", resourceCulture); }
    }

    internal static string TXT_ARTICLE_NUM
    {
      get { return ResourceManager.GetString("TXT_ARTICLE_NUM", resourceCulture); }
    }

    internal static string TXT_ARTICLENAME_M
    {
      get { return ResourceManager.GetString("TXT_ARTICLENAME_M", resourceCulture); }
    }

    internal static string TXT_AS_V1_KEY
    {
      get { return ResourceManager.GetString("TXT_AS_V1_KEY", resourceCulture); }
    }

    internal static string TXT_ASKPRINTSUPPRESSION_M
    {
      get { return ResourceManager.GetString("TXT_ASKPRINTSUPPRESSION_M", resourceCulture); }
    }

    internal static string TXT_AUTO
    {
      get { return ResourceManager.GetString("TXT_AUTO", resourceCulture); }
    }

    internal static string TXT_AUTO_BOOKING_M
    {
      get { return ResourceManager.GetString("TXT_AUTO_BOOKING_M", resourceCulture); }
    }

    internal static string TXT_AUTO_OFFTIME_M
    {
      get { return ResourceManager.GetString("TXT_AUTO_OFFTIME_M", resourceCulture); }
    }

    internal static string TXT_AUTO_PRINT
    {
      get { return ResourceManager.GetString("TXT_AUTO_PRINT", resourceCulture); }
    }

    internal static string TXT_AUTO_SYNCHRONIZE
    {
      get { return ResourceManager.GetString("TXT_AUTO_SYNCHRONIZE", resourceCulture); }
    }

    internal static string TXT_AUTOMATIC
    {
      get { return ResourceManager.GetString("TXT_AUTOMATIC", resourceCulture); }
    }

    internal static string TXT_AUTOPRINT
    {
      get { return ResourceManager.GetString("TXT_AUTOPRINT", resourceCulture); }
    }

    internal static string TXT_BACK_TO_MIN_BOOKING_WEIGHT
    {
      get { return ResourceManager.GetString("TXT_BACK_TO_MIN_BOOKING_WEIGHT", resourceCulture); }
    }

    internal static string TXT_BACKLIGHT_OFF_TIME_M
    {
      get { return ResourceManager.GetString("TXT_BACKLIGHT_OFF_TIME_M", resourceCulture); }
    }

    internal static string TXT_BACKUP_DELAY
    {
      get { return ResourceManager.GetString("TXT_BACKUP_DELAY", resourceCulture); }
    }

    internal static string TXT_BACKUP_LIMITS
    {
      get { return ResourceManager.GetString("TXT_BACKUP_LIMITS", resourceCulture); }
    }

    internal static string TXT_BACKUP_TRIGGER
    {
      get { return ResourceManager.GetString("TXT_BACKUP_TRIGGER", resourceCulture); }
    }

    internal static string TXT_BARCODE_M
    {
      get { return ResourceManager.GetString("TXT_BARCODE_M", resourceCulture); }
    }

    internal static string TXT_BARCODE_ORIGIN_M
    {
      get { return ResourceManager.GetString("TXT_BARCODE_ORIGIN_M", resourceCulture); }
    }

    internal static string TXT_BATCH_PRINT_M
    {
      get { return ResourceManager.GetString("TXT_BATCH_PRINT_M", resourceCulture); }
    }

    internal static string TXT_BATCH_PRINT_METHOD_BYCNT_M
    {
      get { return ResourceManager.GetString("TXT_BATCH_PRINT_METHOD_BYCNT_M", resourceCulture); }
    }

    internal static string TXT_BATCH_RETRIEVE_DATA_POWER_ON
    {
      get { return ResourceManager.GetString("TXT_BATCH_RETRIEVE_DATA_POWER_ON", resourceCulture); }
    }

    internal static string TXT_BATCH_RETRIEVE_FreshBasePlus
    {
      get { return ResourceManager.GetString("TXT_BATCH_RETRIEVE_FreshBasePlus", resourceCulture); }
    }

    internal static string TXT_BAUDRATE
    {
      get { return ResourceManager.GetString("TXT_BAUDRATE", resourceCulture); }
    }

    internal static string TXT_BEEPER_M
    {
      get { return ResourceManager.GetString("TXT_BEEPER_M", resourceCulture); }
    }

    internal static string TXT_BLACK_GAP
    {
      get { return ResourceManager.GetString("TXT_BLACK_GAP", resourceCulture); }
    }

    internal static string TXT_BLACKBAR_WITH_LINER
    {
      get { return ResourceManager.GetString("TXT_BLACKBAR_WITH_LINER", resourceCulture); }
    }

    internal static string TXT_BLOCK_BOOKING
    {
      get { return ResourceManager.GetString("TXT_BLOCK_BOOKING", resourceCulture); }
    }

    internal static string TXT_BOOK_ITEM
    {
      get { return ResourceManager.GetString("TXT_BOOK_ITEM", resourceCulture); }
    }

    internal static string TXT_BOOTH_NUMBER_M
    {
      get { return ResourceManager.GetString("TXT_BOOTH_NUMBER_M", resourceCulture); }
    }

    internal static string TXT_BOTH
    {
      get { return ResourceManager.GetString("TXT_BOTH", resourceCulture); }
    }

    internal static string TXT_BRIGHTNESS_M
    {
      get { return ResourceManager.GetString("TXT_BRIGHTNESS_M", resourceCulture); }
    }

    internal static string TXT_BROADCAST
    {
      get { return ResourceManager.GetString("TXT_BROADCAST", resourceCulture); }
    }

    internal static string TXT_BY_ARTICLE
    {
      get { return ResourceManager.GetString("TXT_BY_ARTICLE", resourceCulture); }
    }

    internal static string TXT_BY_FIX_KEY
    {
      get { return ResourceManager.GetString("TXT_BY_FIX_KEY", resourceCulture); }
    }

    internal static string TXT_BY_OPTION
    {
      get { return ResourceManager.GetString("TXT_BY_OPTION", resourceCulture); }
    }

    internal static string TXT_BY_PLU
    {
      get { return ResourceManager.GetString("TXT_BY_PLU", resourceCulture); }
    }

    internal static string TXT_BY_SAVEAS_KEY
    {
      get { return ResourceManager.GetString("TXT_BY_SAVEAS_KEY", resourceCulture); }
    }

    internal static string TXT_BY_VENDOR
    {
      get { return ResourceManager.GetString("TXT_BY_VENDOR", resourceCulture); }
    }

    internal static string TXT_BYWEIGHT_TO_BYCOUNT_FreshBasePlus
    {
      get { return ResourceManager.GetString("TXT_BYWEIGHT_TO_BYCOUNT_FreshBasePlus", resourceCulture); }
    }

    internal static string TXT_CAL_No
    {
      get { return ResourceManager.GetString("TXT_CAL_No", resourceCulture); }
    }

    internal static string TXT_CAL_None
    {
      get { return ResourceManager.GetString("TXT_CAL_None", resourceCulture); }
    }

    internal static string TXT_CALIBRATEOUTOFPAPER_FreshBasePlus
    {
      get { return ResourceManager.GetString("TXT_CALIBRATEOUTOFPAPER_FreshBasePlus", resourceCulture); }
    }
  }
}
