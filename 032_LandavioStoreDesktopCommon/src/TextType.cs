/*
 * Defines named values that each carry a string key in a System.ComponentModel
 * DescriptionAttribute, with the keys grouped by prefixes such as ui_, common_enum_, message_,
 * task_, store_ and plu_. Reading the attribute from a member's field through reflection yields
 * that key, and the enum holds no text beyond it. Two members have no attribute, so that lookup
 * finds nothing for them.
 */
namespace Landavio.Store.Desktop.Common
{
    using System.ComponentModel;

    /// <summary>
    /// No explicit values are given, so members are numbered from 0 in declaration order: New is 0,
    /// Delete is 1, and Fail, the last of 88 members, is 87. Adding, removing or reordering a
    /// member shifts every later value, which changes any number already stored or compared for it.
    /// </summary>
    public enum TextType
    {
        /// <summary>
        /// The key in each attribute, not the member name, ties a member to its text, and every key
        /// in this enum is a distinct string.
        /// </summary>
        [Description("ui_common_add")]
        New,
        [Description("ui_common_delete")]
        Delete,
        [Description("ui_common_modify")]
        Edit,
        [Description("ui_common_send")]
        Send,
        [Description("ui_common_delete_in_scale")]
        DeleteInScale,
        [Description("ui_common_filter")]
        Filter,
        /// <summary>
        /// Recycle is keyed to ui_common_retrieve, and Cancel further down is keyed to
        /// ui_common_quit, so the text comes from the key even where it differs from the member
        /// name.
        /// </summary>
        [Description("ui_common_retrieve")]
        Recycle,
        [Description("ui_common_merge")]
        Merge,
        [Description("ui_common_back")]
        Back,
        [Description("ui_common_search")]
        Search,
        [Description("ui_common_clear_search")]
        ClearSearch,
        [Description("ui_common_search_more")]
        AdvancedSearch,
        [Description("common_enum_Disable")]
        NotUse,
        [Description("common_enum_Enable")]
        Use,
        [Description("common_enum_View")]
        View,
        [Description("ui_common_quit")]
        Cancel,
        [Description("ui_common_ok")]
        Ok,
        [Description("ui_common_save")]
        Save,
        [Description("ui_common_select_all")]
        SelectAll,
        [Description("common_enum_Edit")]
        UseEdit,
        [Description("message_error_common_delete_associated_data")]
        CanNotDelete,
        [Description("message_error_common_data_out_time")]
        DataOutTime,
        [Description("message_common_delete_all")]
        DeleteAllInScale,
        [Description("message_confirm_delete")]
        DeleteNote,
        [Description("common_enum_DeleteSucceed")]
        DeleteSuccend,
        [Description("ui_common_copy")]
        Copy,
        [Description("ui_common_info")]
        Note,
        [Description("ui_common_question")]
        Question,
        [Description("ui_common_refresh")]
        Refresh,
        [Description("ui_common_load")]
        Load,
        [Description("ui_common_batch_edit")]
        BatchEdit,
        [Description("common_enum_Apply")]
        Apply,
        [Description("ui_common_delete_all")]
        DeleteAll,
        [Description("ui_common_remark")]
        Remark,
        [Description("common_enum_Succeed")]
        Succend,
        [Description("ui_fields_plu_name_text_a")]
        PluName,
        [Description("ui_fields_plu_no")]
        PluNo,
        [Description("plu_enum_Price")]
        lblPrice,
        [Description("store_enum_StoreName")]
        StoreName,
        [Description("store_enum_StoreNo")]
        StoreNo,
        [Description("store_ui_Store")]
        Store,
        [Description("ui_common_name")]
        Name,
        [Description("task_msg_TaskSucceed")]
        TaskSucceed,
        [Description("task_msg_TaskFailed")]
        TaskFailed,
        [Description("task_msg_TaskNotSend")]
        CanNotSend,
        [Description("task_msg_TaskNoScale")]
        TaskNoScale,
        [Description("task_msg_TaskExecError")]
        TaskExecError,
        [Description("ui_common_select_scale")]
        ScaleSelect,
        [Description("ui_common_print")]
        Print,
        [Description("common_enum_Excel")]
        Excel,
        [Description("common_enum_Total")]
        Total,
        [Description("common_enum_NoStore")]
        NoStore,
        [Description("common_enum_Loding")]
        Loading,
        [Description("common_enum_NoPermission")]
        NoPermission,
        [Description("ui_enum_scale_on_line")]
        OnLine,
        [Description("ui_enum_scale_off_line")]
        NotOnLine,
        [Description("message_error_common_program_error")]
        MainError,
        [Description("ui_enum_scale_reading")]
        Reading,
        [Description("common_enum_HasSending")]
        HasSend,
        [Description("common_enum_ScaleSendFailed")]
        ScaleSendFailure,
        [Description("common_enum_NoScale")]
        NoScale,
        /// <summary>
        /// Add uses ui_common_append, while New at the top uses ui_common_add, so the two members
        /// resolve to different keys. Renaming either member leaves its key unchanged.
        /// </summary>
        [Description("ui_common_append")]
        Add,
        [Description("common_enum_Remove")]
        Remove,
        [Description("common_enum_Up")]
        Up,
        [Description("common_enum_Down")]
        Down,
        [Description("common_enum_Export")]
        Export,
        [Description("common_enum_Import")]
        Import,
        [Description("message_error_common_disable_sas")]
        MiddlewareDisabled,
        [Description("plu_fields_ETNo")]
        ETNo,
        [Description("common_enum_Deleting")]
        Deleting,
        [Description("common_enum_Importing")]
        Importing,
        [Description("common_enum_ImportSucceed")]
        ImportSucceed,
        [Description("common_enum_Sending")]
        Sending,
        [Description("common_enum_Timing")]
        Timing,
        [Description("common_enum_Recovering")]
        Recovering,
        [Description("ui_common_scan")]
        Scan,
        [Description("ui_common_error")]
        Error,
        [Description("ui_common_warn")]
        Warning,
        [Description("message_info_common_save_success")]
        SaveSuccess,
        [Description("message_error_common_data_integrity_violation")]
        DataIntegrityViolation,
        [Description("message_info_common_save_file_failed")]
        WriteFileFailed,
        /// <summary>
        /// This member's name repeats its key, so nameof or ToString gives the same string the
        /// attribute holds, unlike any other member here. Renaming the member ends that match.
        /// </summary>
        [Description("message_error_network_is_not_normal")]
        message_error_network_is_not_normal,
        [Description("message_error_sas_offline_during_send")]
        InfoMessageSasIsOffLineDuringSendData,
        [Description("ui_evaluation_user_explanation")]
        TxtUserexplanation,
        [Description("ui_fields_scale_datetime_unupload")]
        scale_datetime_unupload,
        /// <summary>
        /// text_24 and text_34 carry no DescriptionAttribute, so a GetCustomAttribute lookup on
        /// either returns null, and code reading the key must handle that case. Their values are 85
        /// and 86.
        /// </summary>
        text_24,
        text_34,
        /// <summary>
        /// Fail is the last member, with value 87, so a member added after it takes 88 without
        /// moving any existing value.
        /// </summary>
        [Description("common_enum_Failed")]
        Fail
    }
}
