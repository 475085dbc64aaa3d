/*
 * Shared enumerations for scales, tasks and their results, schedules, settings screens, reports,
 * transaction-log download and data sources, with no methods or state. Numbers stored or exchanged
 * elsewhere come from these members. Many values are set explicitly, while others, such as every
 * scale type id, come only from declaration order. Many members carry a DescriptionAttribute
 * string that code can read by reflection, and members without one give no attribute. Casting an
 * int to any of these types succeeds even when no member has that number, and default(T) is 0 even
 * in types where no member is 0.
 */
using System;
using System.ComponentModel;

namespace Landavio.Store.Common
{
    #region 定性类/Qualitative class

    /// <summary>
    /// 称类型标签/Scale type tag
    /// </summary>
    public enum ScaleTypeIdEnum
    {
        #region common scales

        /// <summary>
        /// No member sets a value, so each takes its position counted from zero: bPro is 0, RL00 is
        /// 1, bMobile is 7 and Skipper5000 is 8. Inserting, removing or reordering a member
        /// renumbers every member after it. Any number already stored or sent for a scale type
        /// would then name a different member, so new ids belong at the end.
        /// </summary>
        bPro,

        RL00,

        i15,

        /// <summary>
        /// bCom, bComS and bComLegacy differ only by suffix. Enum.Parse and TryParse match names
        /// case-sensitively unless ignoreCase is set, so the text "BCOM" finds no member by
        /// default, while with ignoreCase "bc" would match BC.
        /// </summary>
        bCom,

        bTwin,

        bPlus,

        bDrive,

        bMobile,

        #endregion common scale

        #region pre-packaged scale type
        //生鲜预包装称类型
        Skipper5000,

        Skipper7000,

        FreshBase,

        FreshBasePlus,

        FreshBasePlusSTD,

        FreshBasePlusU2U3BG,

        FreshBasePlusT2T3,

        bTouch,

        ArivaS,

        bHigh,

        Apollo,

        Rider5000,

        Rider8000,

        Etica,

        bComS,
        // Scale types by region, as the scale service compares them to the scale type id.
        JAPAN, JP_QUALCOMM, Europe, Oceania, America, CHINA, S_KOREA, RUSSIAN,
        /// <summary>
        /// Members written on one line still count one by one in order: JAPAN is 23, RUSSIAN 30,
        /// HIGH_MARKET 31 and SL200 37.
        /// </summary>
        HIGH_MARKET, HIGHMARKET_HD, HIGHMARKET_HD_PRINTER, L100, L200, SL300, SL200,
        // Scale type ids that ScaleTypeHelper (032) groups as AcroOne or legacy.
        CSWM, Skipper5001, bHighLegacy, bDriveLegacy, bMobileLegacy, bTwinLegacy, bComSLegacy, bComLegacy, bPlusLegacy,
        /// <summary>
        /// CSWM is 38 and bPlusLegacy 46, so A62 takes 47 and the last member, TCS, takes 67. The
        /// type has 68 members in all, numbered 0 to 67.
        /// </summary>
        A62,
        BC,
        BCM,
        CD,
        DeskPlus,
        DeskPlusP,
        Desknet,
        DesknetP,
        E110,
        E110_FK,
        EF,
        EPD,
        F2110,
        FRONTQR,
        LF,
        MRI,
        PC7QR,
        PD,
        Q1,
        SM,
        TCS

        #endregion pre-packaged scale type
    };

    /// <summary>
    /// 称的状态/Scale status
    /// </summary>
    public enum ScaleOnlineStatusEnum
    {
        /// <summary>
        /// NotScale is the only negative value. Enum.GetValues sorts by unsigned binary value, so
        /// it lists Offline, Online and then NotScale. default(ScaleOnlineStatusEnum) is Offline,
        /// not NotScale.
        /// </summary>
        NotScale = -1,

        Offline = 0,

        Online = 1,
    };

    /// <summary>
    /// 称的选择方式/Scale selection type
    /// </summary>
    public enum ScaleSelectionTypeEnum
    {
        /// <summary>
        /// All is 0, so a selection field that was never set means every scale rather than an id
        /// list.
        /// </summary>
        All = 0,

        ScaleIdList = 1
    }

    /// <summary>
    /// 称的同步方式/Scale synchronization type
    /// </summary>
    public enum ScaleSyncTypeEnum
    {
        /// <summary>
        /// All is 3 here, while ScaleSelectionTypeEnum.All is 0. The two types share the member
        /// name but not the number, so converting one to the other through an int changes the
        /// meaning. Add is 0 and so the default.
        /// </summary>
        Add = 0,

        Modify = 1,

        Delete = 2,

        All = 3,

        AddOrUpdScaleKeyAndCrypto = 4
    }

    /// <summary>
    /// Scale enabled flag (Scale.IsEnabled)
    /// </summary>
    public enum IsEnabledEnum
    {
        /// <summary>
        /// IsNotEnabled is 0 and IsEnabled 1, so an unset value reads as not enabled. Any other
        /// integer cast into this type matches neither member.
        /// </summary>
        IsNotEnabled = 0,

        IsEnabled = 1
    }

    /// <summary>
    /// Task来源/Task source
    /// </summary>
    public enum TaskSourceEnum
    {
        /// <summary>
        /// Numbering starts at 1, so default(TaskSourceEnum) is 0, which names no member. An unset
        /// source is an unnamed value whose ToString gives "0", not a member name.
        /// </summary>
        MannualImmediate = 1,
        MannualSchuduled = 2,
        AutoOnSingleUpdate = 3,
        AutoOnBatchUpdate = 4,
        AutoOnPriceChange = 5,
        AutoOnEnableScale = 6,
        AutoOnScaleOnline = 7,
        AutoOnImport = 8,
        AutoOnSyn = 9,
        AutoOnDiscard = 10
    }

    /// <summary>
    /// Task的执行状态/Task execution status
    /// </summary>
    public enum TaskExecStatusEnum
    {
        /// <summary>
        /// Values run 0 to 7 with no gaps, and Ready is the default. Start and Finished take keys
        /// from the repeated-scope fields. Failed shares its key with TaskResultEnum.Failed, and
        /// TaskLogResultEnum.Failed uses it as well, so a key alone does not identify one member or
        /// one type.
        /// </summary>
        [Description("task_status_ready")]
        Ready = 0,

        [Description("ui_fields_task_repeated_scope_start")]
        Start = 1,

        [Description("task_status_running")]
        Running = 2,

        [Description("task_status_retry")]
        Retry = 3,

        [Description("task_status_next_time")]
        NextTime = 4,

        [Description("ui_fields_task_repeated_scope_end")]
        Finished = 5,

        [Description("ui_common_stop")]
        Stop = 6,

        [Description("ui_enum_task_result_failed")]
        Failed = 7
    }

    /// <summary>
    /// Task的操作类型/Task operation type
    /// </summary>
    public enum TaskOperationType
    {
        /// <summary>
        /// ADD through RUN_NOW are upper case and RefreshSchedule is not. Name parsing is
        /// case-sensitive by default, so text must match each spelling exactly. ADD is 0 and so the
        /// default operation.
        /// </summary>
        ADD = 0,
        EDIT = 1,
        STOP = 2,
        START = 3,
        DELETE = 4,
        RUN_NOW = 5,
        RefreshSchedule = 6
    }

    /// <summary>
    /// Task的执行结果/Task execution results
    /// </summary>
    public enum TaskResultEnum
    {
        /// <summary>
        /// Failed is -1, so the default value 0 is PartialSuccessful. A TaskResultEnum left unset
        /// reads as partly successful, not as failed.
        /// </summary>
        [Description("ui_enum_task_result_failed")]
        Failed = -1,

        [Description("ui_enum_task_result_partial_successful")]
        PartialSuccessful = 0,

        [Description("ui_enum_task_result_successful")]
        Successful = 1,
    };

    /// <summary>
    /// TaskResultDetail
    /// </summary>
    public enum TaskResultDetailEnum
    {
        /// <summary>
        /// Failures are negative and fall in four bands: -1 to -17, -20 to -40, -100 to -226 and
        /// -301 to -326. Numbers in the gaps, such as -18 or -50, name no member, and a cast gives
        /// an unnamed value. Enum.GetValues sorts by unsigned value, so it returns the positive
        /// members 2, 3, 4 and 6 first, then the negatives from -326 up to -1. Declaration order
        /// differs from both of these orders.
        /// </summary>
        [Description("ui_enum_import_scale_type_not_match")]
        ImportScaleTypeNotMatch = -226,
        [Description("message_error_upload_failure")]
        MessageErrorUploadFailure = -225,
        [Description("ui_enum_task_resultdetail_scale_status_check_no_results")]
        ScaleStatusCheckNoResults = -224,
        [Description("ui_enum_task_resultdetail_scale_status_check_error")]
        ScaleStatusCheckError = -223,
        [Description("ui_enum_task_resultdetail_ftp_connect_error")]
        FTPConnectError = -222,
        [Description("ui_enum_task_resultdetail_file_not_exist")]
        FileNotExist = -212,
        [Description("ui_enum_task_resultdetail_file_delete_failed")]
        FileDeleteFailed = -211,
        [Description("ui_enum_task_resultdetail_customized_command_file_not_exist")]
        CustomizedCommandFileNotExist = -210,
        /// <summary>
        /// The database codes use -200, -201, -203 and -204, and -202 names no member.
        /// </summary>
        [Description("ui_enum_task_resultdetail_db_restore_version_not_match")]
        DBRestoreVersionNotMatchError = -204,
        [Description("ui_enum_task_resultdetail_db_restore_error")]
        DBRestoreError = -203,
        [Description("ui_enum_task_resultdetail_db_delete_error")]
        DBDeleteError = -201,
        [Description("ui_enum_task_resultdetail_db_backup_error")]
        DBBackupError = -200,
        [Description("ui_enum_task_resultdetail_import_error_fetch_customer_data")]
        ImportFetchCustomer = -185,
        [Description("ui_enum_task_resultdetail_import_empty_sql")]
        ImportEmptySQLError = -184,
        [Description("ui_enum_task_resultdetail_import_error_get_sql")]
        ImportGetSQLError = -183,
        [Description("ui_enum_task_resultdetail_import_dept_error")]
        ImportDeptError = -182,
        [Description("ui_enum_task_resultdetail_import_missing_customer_database_info")]
        ImportNoCustomerDatabase = -181,
        [Description("ui_enum_task_resultdetail_import_no_task")]
        ImportNoTaskError = -180,
        [Description("ui_enum_task_resultdetail_export_ftp_write_error")]
        ExportFTPWriteError = -169,
        [Description("ui_enum_task_resultdetail_import_delete_source_file_error")]
        ImportDeleteSourceFileError = -168,
        [Description("ui_enum_task_resultdetail_export_parse_result_error")]
        ExportParseResultError = -167,
        [Description("ui_enum_task_resultdetail_export_no_result_file")]
        ExportNoResultFileError = -166,
        [Description("ui_enum_task_resultdetail_export_no_split_file")]
        ExportNoSplitFileError = -165,
        [Description("ui_enum_task_resultdetail_export_cancel")]
        ExportCancel = -164,
        [Description("ui_enum_task_resultdetail_import_source_no_change")]
        ImportSourceNoChange = -163,
        [Description("ui_enum_task_resultdetail_no_target_data_folder")]
        ImportNoTargerDataFolder = -162,
        [Description("ui_enum_task_resultdetail_import_cancel")]
        ImportCancelWriteDatabase = -161,
        [Description("ui_enum_task_resultdetail_split_database_error")]
        ExportSplitError = -160,
        [Description("ui_enum_task_resultdetail_unknown_write_error")]
        ImportExportUnknownWriteError = -159,
        [Description("ui_enum_task_resultdetail_no_field_name")]
        ImportNoFieldName = -158,
        [Description("ui_enum_task_resultdetail_empty_field_names")]
        ImportEmptyParserFieldNames = -157,
        [Description("ui_enum_task_resultdetail_no_target_dest_file")]
        ImportNoTargetDestFile = -156,
        [Description("ui_enum_task_resultdetail_no_target_writer")]
        ImportNoTargetWriter = -155,
        [Description("ui_enum_task_resultdetail_no_dest_file")]
        ImportNoDestFile = -154,
        [Description("ui_enum_task_resultdetail_no_dest_data_folder")]
        ImportNoDestDataFolder = -153,
        [Description("ui_enum_task_resultdetail_import_write_database_error")]
        ImportWriteError = -152,
        [Description("ui_enum_task_resultdetail_import_parse_error")]
        ImportParseError = -151,
        [Description("ui_enum_task_resultdetail_no_result_xml_error")]
        ImportNoParseResultXmlError = -150,
        [Description("ui_enum_task_resultdetail_unknown_error_type")]
        ImportExportParserUnknownError = -149,
        [Description("ui_enum_task_resultdetail_import_parser_exec_update_error")]
        ImportParserExecuteUpdateError = -133,
        [Description("ui_enum_task_resultdetail_import_parser_exec_query_error")]
        ImportParserExecuteQueryError = -132,
        [Description("ui_enum_task_resultdetail_import_parser_exception")]
        ImportParserExceptionError = -131,
        [Description("ui_enum_task_resultdetail_import_parser_dbi_invalid_file_name")]
        ImportParserDbiInvalidFilename = -130,
        [Description("ui_enum_task_resultdetail_import_parser_dbi_file_locked")]
        ImportParserDbiFileLocked = -129,
        [Description("ui_enum_task_resultdetail_import_parser_dbi_net_init_error")]
        ImportParserDbiNetInitError = -128,
        [Description("ui_enum_task_resultdetail_import_parser_dbi_open_table_error")]
        ImportParserDbiOpenTableError = -127,
        [Description("ui_enum_task_resultdetail_import_parser_dbi_open_db_error")]
        ImportParserDbiOpenDBError = -126,
        /// <summary>
        /// ImportParserDbiInitError takes its key from a settings message rather than from the
        /// task-result key family used by its neighbours.
        /// </summary>
        [Description("message_settings_database_test_failed")]
        ImportParserDbiInitError = -125,
        [Description("ui_enum_task_resultdetail_delete_file_error")]
        ExportParserDeleteFileError = -124,
        [Description("ui_enum_task_resultdetail_export_data_type_error")]
        ExportParserExportDateTypeError = -123,
        [Description("ui_enum_task_resultdetail_deserialize_error")]
        ImportParserDeSerializeError = -122,
        [Description("ui_enum_task_resultdetail_export_file_write_error")]
        ExportParserExportFileWriteError = -121,
        [Description("ui_enum_task_resultdetail_no_export_file_error")]
        ExportParserNoExportFileError = -120,
        [Description("ui_enum_task_resultdetail_export_dll_error")]
        ExportParserExportDllError = -119,
        [Description("ui_enum_task_resultdetail_get_proc_addr_error")]
        ImportParserGetProcAddrError = -118,
        [Description("ui_enum_task_resultdetail_load_dll_error")]
        ImportParserLoadDllError = -117,
        [Description("ui_enum_task_resultdetail_dll_not_exist")]
        ImportParserDllNotExist = -116,
        [Description("ui_enum_task_resultdetail_data_file_error")]
        ImportParserDataFileError = -115,
        [Description("ui_enum_task_resultdetail_output_result_failed")]
        ImportParserResultOutputError = -114,
        [Description("ui_enum_task_resultdetail_output_data_failed")]
        ImportExportParserOutputDatasFailedError = -113,
        [Description("ui_enum_task_resultdetail_open_file_failed")]
        ImportExportParserOpenFileFailedError = -112,
        [Description("ui_enum_task_resultdetail_create_output_object_error")]
        ImportExportParserCreateOutputObjectError = -111,
        [Description("ui_enum_task_resultdetail_fetch_file_error")]
        ImportExportParserFetchFileError = -110,
        [Description("ui_enum_task_resultdetail_backup_error")]
        ImportExportParserBackupError = -109,
        [Description("ui_enum_task_resultdetail_python_init_error")]
        ImportExportParserPythonInitError = -108,
        [Description("ui_enum_task_resultdetail_load_template_config_error")]
        ImportExportParserLoadTemplateConfigError = -107,
        [Description("ui_enum_task_resultdetail_log_setting_error")]
        ImportExportParserLogSettingError = -106,
        [Description("ui_enum_task_resultdetail_log_folder_error")]
        ImportExportParserLogFolderError = -105,
        [Description("ui_enum_task_resultdetail_load_config_error")]
        ImportExportParserLoadConfigurationError = -104,
        [Description("ui_enum_task_resultdetail_source_file_path_error")]
        ImportParserSourceFilePathError = -103,
        [Description("ui_enum_task_resultdetail_template_file_path_error")]
        ImportExportParserTemplateFilePathError = -102,
        [Description("ui_enum_task_resultdetail_config_file_path_error")]
        ImportExportParserConfigFilePathError = -101,
        [Description("ui_enum_task_resultdetail_get_data_file_error")]
        ImportExportGetDataFileError = -100,
        /// <summary>
        /// The Middleware members span -20 to -40 with -28 unused. MiddlewareCanceled (-5),
        /// MiddlewareCommunicationFailed (-11) and MiddlewareNeedRestart (6) share the prefix
        /// outside that span, so the name prefix does not mark a numeric range.
        /// </summary>
        [Description("ui_enum_task_resultdetail_middleware_save_file_error")]
        MiddlewareSaveFileError = -40,
        [Description("ui_enum_task_resultdetail_middleware_data_repeated_error")]
        MiddlewareDataRepeatedError = -39,
        [Description("ui_enum_task_resultdetail_middleware_scale_type_error")]
        MiddlewareScaleTypeError = -38,
        [Description("ui_enum_task_resultdetail_middleware_scale_space_full_error")]
        MiddlewareScaleSpaceFullError = -37,
        [Description("ui_enum_task_resultdetail_middleware_password_error")]
        MiddlewarePasswordError = -36,
        [Description("ui_enum_task_resultdetail_middleware_scale_not_supported_data_error")]
        MiddlewareScaleNotSupportedDataError = -35,
        [Description("ui_enum_task_resultdetail_middleware_data_not_found_error")]
        MiddlewareDataNotFoundError = -34,
        [Description("ui_enum_task_resultdetail_middleware_read_file_error")]
        MiddlewareReadFileError = -33,
        [Description("ui_enum_task_resultdetail_middleware_data_not_supported_error")]
        MiddlewareDataNotSupportedError = -32,
        [Description("ui_enum_task_resultdetail_middleware_unexpected_stop_error")]
        MiddlewareUnexpectedStopError = -31,
        [Description("ui_enum_task_resultdetail_middleware_service_error")]
        MiddlewareServiceError = -30,
        [Description("ui_enum_task_resultdetail_middleware_other_error")]
        MiddlewareOtherError = -29,
        [Description("ui_enum_task_resultdetail_middleware_duplicate_error")]
        MiddlewareDuplicateError = -27,
        [Description("ui_enum_task_resultdetail_middleware_tasktype_error")]
        MiddlewareTasktypeError = -26,
        [Description("ui_enum_task_resultdetail_middleware_datafile_error")]
        MiddlewareDatafileError = -25,
        [Description("ui_enum_task_resultdetail_middleware_program_error")]
        MiddlewareProgramError = -24,
        [Description("ui_enum_task_resultdetail_middleware_scale_data_error")]
        MiddlewareScaleDataError = -23,
        [Description("ui_enum_task_resultdetail_middleware_transmission_error")]
        MiddlewareTranmissionError = -22,
        [Description("ui_enum_task_resultdetail_middleware_scale_conn_failed")]
        MiddlewareSclaeConnectionFailed = -21,
        [Description("ui_enum_task_resultdetail_middleware_expired")]
        MiddlewareTaskNotExistedError = -20,
        [Description("ui_enum_task_resultdetail_scale_not_transmitable_error")]
        ScaleNotTransmitableError = -17,
        [Description("ui_enum_task_resultdetail_result_xml_parse_error")]
        ResultXmlParseError = -16,
        /// <summary>
        /// ScaleOfflineError uses a message_error key, like MessageErrorUploadFailure at -225,
        /// rather than a task-result key.
        /// </summary>
        [Description("message_error_scale_not_online")]
        ScaleOfflineError = -15,
        [Description("ui_enum_task_resultdetail_poller_error")]
        PollerError = -14,
        [Description("ui_enum_task_resultdetail_transmitter_error")]
        TransmitterError = -13,
        [Description("ui_enum_task_resultdetail_polling_timeout_error")]
        PollingTimeoutError = -12,
        [Description("ui_enum_task_resultdetail_middleware_communication_failed")]
        MiddlewareCommunicationFailed = -11,
        [Description("ui_enum_task_resultdetail_file_output_error")]
        FileOutputError = -10,
        [Description("ui_enum_task_resultdetail_middleware_canceled")]
        MiddlewareCanceled = -5,
        /// <summary>
        /// UnknownError (-4) and ImportExportParserUnknownError (-149) share one Description key. A
        /// lookup from key back to member cannot tell them apart.
        /// </summary>
        [Description("ui_enum_task_resultdetail_unknown_error_type")]
        UnknownError = -4,
        [Description("ui_enum_task_resultdetail_database_error")]
        DatabaseError = -3,
        [Description("ui_enum_task_resultdetail_unsupported_transmission_type")]
        UnsupportedTransmissionType = -2,
        [Description("ui_enum_task_resultdetail_no_matched_transmitter")]
        NoMatchedTransmitter = -1,
        /// <summary>
        /// NoScales, NoData, NoneMatch and MiddlewareNeedRestart are the only positive values: 2,
        /// 3, 4 and 6. 0, 1 and 5 have no member, and default(TaskResultDetailEnum) is an unnamed
        /// 0.
        /// </summary>
        [Description("ui_enum_task_resultdetail_no_scale")]
        NoScales = 2,
        [Description("ui_enum_task_resultdetail_no_data")]
        NoData = 3,
        [Description("ui_enum_task_resultdetail_no_match")]
        NoneMatch = 4,
        [Description("ui_enum_task_resultdetail_middleware_need_restart")]
        MiddlewareNeedRestart = 6,
        // The import parser's return codes 1 to 24 (MTImport), and the import/export steps that have no code above.
        ConfigFileNotFound = -301, ServerPathNotFound = -302, ImportDataTypeNotExist = -303, ImportDiskFull = -304,
        /// <summary>
        /// No member from -301 to -326 carries a Description, so reading the attribute for any of
        /// them returns null and callers must supply their own text.
        /// </summary>
        ImportErrorLoadConfigFile = -305, ImportErrorSaveConfigFile = -306, ImportErrorLoadTemplateFile = -307,
        ImportErrorSaveTemplateFile = -308, ImportErrorLoadSourceDataFile = -309, ImportErrorSaveResultDataFile = -310,
        ImportErrorLoadSourceDataSchemaFile = -311, ImportErrorSaveResultDataSchemaFile = -312, ImportErrorCompressData = -313,
        ImportErrorEncryptData = -314, ImportErrorDeleteInterFile = -315, ImportErrorSaveResultInfo = -316,
        ImportErrorLoadArrivedFileList = -317, ImportErrorSaveArrivedFileList = -318, ImportErrorDeleteArrivedFile = -319,
        /// <summary>
        /// Parser code N sits at -(300 + N). ImportInvalidInput is -320, and ImportErrorCode21 is
        /// -321 for code 21, which matches ConfigFileNotFound at -301 for code 1.
        /// </summary>
        ImportInvalidInput = -320, ImportErrorCode21 = -321, ImportErrorCode22 = -322, ImportErrorCode23 = -323,
        /// <summary>
        /// NoSupportTable and ExportParseFatal continue the count at -325 and -326, past the 24
        /// parser codes. The -(300 + N) reading therefore holds only for N from 1 to 24.
        /// </summary>
        ImportErrorCode24 = -324, NoSupportTable = -325, ExportParseFatal = -326
    }

    /// <summary>
    /// Task执行的结果状态/Task execution result status
    /// </summary>
    public enum TaskLogResultEnum
    {
        /// <summary>
        /// Only -1 and 1 are named. Unlike TaskResultEnum, there is no 0 member, so an unset value
        /// is an unnamed 0 rather than a partial result.
        /// </summary>
        [Description("ui_enum_task_result_failed")]
        Failed = -1,

        [Description("ui_enum_task_result_successful")]
        Successful = 1,
    }

    /// <summary>
    /// 子任务类型/Sub task type
    /// </summary>
    public enum SubTaskTypeEnum
    {
        /// <summary>
        /// Values run 1 to 11 and then 15 and 16, so 0 and 12 to 14 name no member.
        /// SCALE_TRANSMISSION, SCALE_RETRIEVE and SCALE_DELETE are 2, 3 and 4, while
        /// TransmissionTypeEnum gives Send, Retrieve and Delete 1, 2 and 3. Moving between the two
        /// types needs an explicit mapping, not an int cast.
        /// </summary>
        [Description("ui_enum_folder_import")]
        DATA_IMPORT = 1,                            //data import

        [Description("ui_common_send_scale")]
        SCALE_TRANSMISSION = 2,                     //data scale transmission

        [Description("ui_enum_plu_change_retrieve")]
        SCALE_RETRIEVE = 3,                         //scale retreive

        /// <summary>
        /// SCALE_DELETE shares its Description key with TransmissionTypeEnum.Delete.
        /// </summary>
        [Description("ui_common_delete_in_scale")]
        SCALE_DELETE = 4,                           //scale data delete

        [Description("task_transtype_clear_send")]
        SCALE_DELETESEND = 5,                       //scale data delete send

        [Description("ui_common_export")]
        DATA_EXPORT = 6,                            //data export

        [Description("ui_task_type_traceability_cleanup_task")]
        TRACE_CLEANUP = 7,                          //tracability cleanup (delete)

        [Description("ui_task_type_customer_task")]
        CUSTOMIZED_COMMAND = 8,                     //Task type: Customized Command

        [Description("ui_task_type_report_task")]
        REPORT_EXPORT = 9,                          //export Trans.log

        [Description("ui_task_type_label_task")]
        PLU_LABEL_NO_CLEANUP = 10,                  //Task type: PLU label

        [Description("ui_task_type_transaction_export")]
        TRANSACTION_EXPORT = 11,                    //[ITEM/BARCODE/UNIT/CATEGORY/ITEMGROUP/DEPARTMENT] type export task

        [Description("ui_task_type_scale_status_check_task")]
        SCALE_STATUS_CHECK = 15,                     //Scale Status Check 
        /// <summary>
        /// Wait shares task_status_ready with TaskExecStatusEnum.Ready, so that key maps to members
        /// of two types with values 16 and 0.
        /// </summary>
        [Description("task_status_ready")]
        Wait = 16
    }

    /// <summary>
    /// 任务类型/Task type
    /// </summary>
    public enum TaskTypeEnum
    {
        /// <summary>
        /// The hex literals are plain numbers 0 to 5, and Transmission continues at 6. The values
        /// are consecutive and the type has no Flags attribute. SCALE_STATUS_CHECK is 2 here but 15
        /// in SubTaskTypeEnum, so the same name carries different numbers in the two types.
        /// </summary>
        GROUP_TASK = 0x00000000,                    //Task type: Task group
        GROUP_TASK_EXECUTE = 0x00000001,            //Task type: Task execute
        SCALE_STATUS_CHECK = 0x00000002,            //Task status of the scale to check
        SCALE_USE_CHECK = 0x00000003,               //Check whether the scale is in use
        AUTO_CLEAN = 0x00000004,                    //data clean
        BACKUP_DATABASE = 0x00000005,               //data Backup
        Transmission = 6
    }

    /// <summary>
    /// 发送类型/transmission type
    /// </summary>
    public enum TransmissionTypeEnum
    {
        /// <summary>
        /// No member is 0, so default(TransmissionTypeEnum) names no transmission type.
        /// </summary>
        [Description("task_transtype_send")]
        Send = 1,

        [Description("ui_common_retrieve")]
        Retrieve = 2,

        [Description("ui_common_delete_in_scale")]
        Delete = 3,
    }

    /// <summary>
    /// Task类型/Task Type
    /// </summary>
    public enum TaskTriggerTypeEnum
    {
        /// <summary>
        /// Once is 0 and therefore the default trigger, and the values run to FileChange at 4 with
        /// no gaps.
        /// </summary>
        Once = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        FileChange = 4,
    }

    /// <summary>
    /// Task执行方式/Task execution mode
    /// </summary>
    public enum TaskExecModeEnum
    {
        /// <summary>
        /// Only Immediate is given a value, so Appointed and Repeated follow as 2 and 3. 0 is
        /// unnamed.
        /// </summary>
        Immediate = 1,
        Appointed,
        Repeated
    }

    /// <summary>
    /// Task.ExecMode: the nodes a task runs on; SINGLE runs it on this store's task service alone.
    /// </summary>
    public enum ExecModeEnum
    {
        /// <summary>
        /// SINGLE is the only member and is also 0, so an ExecMode that was never set reads as
        /// SINGLE.
        /// </summary>
        SINGLE = 0
    }

    /// <summary>
    /// 调度任务的间隔方式/Interval mode of scheduled tasks
    /// </summary>
    public enum TaskIntervalTypeEnum
    {
        /// <summary>
        /// AtFixedRate is 1 and AtFixedDelay is 2. No member is 0, so an unset interval type
        /// matches neither.
        /// </summary>
        AtFixedRate = 1, //( at the same time )
        AtFixedDelay = 2  //( in the same time )
    };

    /// <summary>
    /// 调度任务的执行规则/The execution rules of the scheduled task
    /// </summary>
    public enum SortRuleEnum
    {
        /// <summary>
        /// FIFO is 1 and LIFO is 2. A default of 0 matches neither rule.
        /// </summary>
        [Description("ui_enum_task_FIFO")]
        FIFO = 1,  //(First in First out ）

        [Description("ui_enum_task_LIFO")]
        LIFO = 2  //(Last in First out ）
    }

    /// <summary>
    ///任务的检测间隔时间/Task detection interval
    /// </summary>
    public enum TaskTimeSpanEnum
    {
        /// <summary>
        /// Each value is its key's span counted in seconds: 600 for ten minutes, 3600 for one hour,
        /// 36000 for ten hours. Declaration order begins at TenMinutes, but Enum.GetValues sorts by
        /// value, giving FiveSeconds (5), TenSeconds (10) and OneMinute (60) first and TenHours
        /// (36000) last.
        /// </summary>
        [Description("ui_enum_task_10mins")]
        TenMinutes = 600,

        [Description("ui_enum_task_20mins")]
        TwentyMinutes = 1200,

        [Description("ui_enum_task_30mins")]
        ThirtyMinutes = 1800,

        [Description("ui_enum_task_1hour")]
        OneHour = 3600,

        [Description("ui_enum_task_2hours")]
        TwoHours = 7200,

        [Description("ui_enum_task_5hours")]
        FiveHours = 18000,

        [Description("ui_enum_task_10hours")]
        TenHours = 36000,

        /// <summary>
        /// OneMinute to FiveMinute and FiveSeconds reuse online-interval keys that
        /// ScaleMonitorTimeEnum pairs with the same numbers, such as 60 for the 1mins key and 120
        /// for the 2mins key.
        /// </summary>
        [Description("ui_settings_online_interval_1mins")]
        OneMinute = 60,

        [Description("ui_settings_online_interval_2mins")]
        TwoMinute = 120,

        [Description("ui_settings_online_interval_3mins")]
        ThreeMinute = 180,

        [Description("ui_settings_online_interval_4mins")]
        FourMinute = 240,

        [Description("ui_settings_online_interval_5mins")]
        FiveMinute = 300,

        [Description("ui_settings_online_interval_5s")]
        FiveSeconds = 5,

        /// <summary>
        /// TenSeconds uses the same 10s key as ScaleKeyTimeoutEnum.OneSeconds. Here the key is
        /// paired with 10, there with 10000.
        /// </summary>
        [Description("ui_enum_sk_settings_timeout_10s")]
        TenSeconds = 10
    }

    /// <summary>
    /// 任务Chooser日期执行 方式
    /// </summary>
    public enum ScheduleTaskEnum
    {
        /// <summary>
        /// First is 1 and the rest follow by one: Second 2, Third 3, Fourth 4 and Last 5. No member
        /// is 0.
        /// </summary>
        [Description("ui_enum_task_first")]
        First = 1,
        [Description("ui_enum_task_second")]
        Second,
        [Description("ui_enum_task_third")]
        Third,
        [Description("ui_enum_task_fourth")]
        Fourth,
        [Description("ui_enum_task_last_one")]
        Last,
    }

    /// <summary>
    /// ScheduleEnd Type
    /// </summary>
    public enum ScheduleEndTypeEnum
    {
        //never ends
        NoEnd = 0,

        //end after occurence(s)
        EndAfterSucceedOnce = 1,

        //end by date
        EndDate = 2
    }

    /// <summary>
    /// ChartDate及RadioType/ChartDate and RadioType
    /// </summary>
    public enum TrendlineDateTimeTypeEnum
    {
        /// <summary>
        /// Today is 1 and each later member adds one: Yestoday is 2, LastYear 8, Last24H 9 and
        /// Next12M 16. The members on the last line follow the same count, so inserting a member
        /// anywhere before them shifts their numbers.
        /// </summary>
        Today = 1,
        Yestoday,
        ThisWeek,
        LastWeek,
        ThisMonth,
        LastMonth,
        ThisYear,
        LastYear,
        Last24H, Last7D, Last12M, This30D, Next24H, Next7D, Next30D, Next12M
    }

    #endregion 定性类/qualitative type

    #region 设置界面相关/Settings interface related

    /// <summary>
    /// 系统皮肤信息
    /// </summary>
    public enum SkinEnum
    {
        /// <summary>
        /// These two Description strings are plain names rather than the lowercase key style used
        /// elsewhere here. Classics is 0 and so the default skin.
        /// </summary>
        [Description("Black")]
        Classics = 0,

        [Description("Office 2007 Black")]
        Fast = 1
    }

    /// <summary>
    /// 称连接区域/Scale connection area
    /// </summary>
    public enum ScaleListDisplayEnum
    {
        /// <summary>
        /// LocalArea is 0, so an unset connection area reads as the local network entry.
        /// </summary>
        [Description("ui_enum_scale_conn_network")]
        LocalArea = 0,

        [Description("ui_enum_scale_conn_internet")]
        WANArea = 1
        
    }

    /// <summary>
    /// LPS或TPS类型/LPS or TPS type
    /// </summary>
    public enum ScaleLpsTpsTypeEnum
    {
        /// <summary>
        /// LPS is 0 and so the default. TPS is 1.
        /// </summary>
        [Description("ui_enum_scale_lps")]
        LPS = 0,
         [Description("ui_enum_scale_tps")]
        TPS = 1
    }

    /// <summary>
    /// 市场类型/market type
    /// </summary>
    public enum ScaleMarketTypeEnum
    {
        /// <summary>
        /// Only OM is explicit. CS through MibeRen become 1 to 4 by position, so order matters for
        /// stored values.
        /// </summary>
        [Description("ui_enum_scale_openmarket")] 
        OM = 0,
        [Description("ui_enum_scale_chainstore")]
        CS,
        [Description("ui_enum_scale_indirect")] 
        IC, 
        [Description("ui_enum_scale_ka")] 
        KA, 
        [Description("ui_enum_scale_miberen")] 
        MibeRen
    }

    /// <summary>
    /// 地区类型/region type
    /// </summary>
    public enum ScaleRegionTypeEnum
    {
        /// <summary>
        /// CIS is 0 and the rest count on by one: CN 1, EU 2, SEA 3, SI 4, AS_America 5 and EU_AF
        /// 6.
        /// </summary>
        [Description("ui_enum_scale_cis")] 
        CIS = 0,
        [Description("ui_enum_scale_cn")] 
        CN, 
        [Description("ui_enum_scale_eu")] 
        EU, 
        [Description("ui_enum_scale_sea")] 
        SEA, 
        [Description("ui_enum_scale_si")] 
        SI,
        /// <summary>
        /// AS_America and EU_AF carry no Description, so code reading the attribute gets null for
        /// these two.
        /// </summary>
        AS_America,
        EU_AF
    }

    /// <summary>
    /// Scale Status Check Monitering Time 
    /// </summary>
    public enum ScaleMonitorTimeEnum
    {
        /// <summary>
        /// Each value is in seconds, as its key states: 5, 30 and 60, up to 600 for ten minutes.
        /// SecondMinute is 120 and pairs with the 2mins key.
        /// </summary>
        [Description("ui_settings_online_interval_5s")]
        FiveSeconds = 5,

        [Description("ui_settings_online_interval_30s")]
        HalfMinute = 30,

        [Description("ui_settings_online_interval_1mins")]
        OneMinute = 60,

        [Description("ui_settings_online_interval_2mins")]
        SecondMinute = 120,

        [Description("ui_settings_online_interval_3mins")]
        ThreeMinute = 180,

        [Description("ui_settings_online_interval_4mins")]
        FourMinute = 240,
        [Description("ui_settings_online_interval_5mins")]
        FiveMinute = 300,

        [Description("ui_settings_online_interval_10mins")]
        TenMinute = 600
    }
    
    /// <summary>
    /// Status Check超时时间/Status Check timeout
    /// </summary>
    public enum ScaleKeyTimeoutEnum
    {
        /// <summary>
        /// Each value is the seconds in its key times 1000. HalfSeconds pairs the 5s key with 5000,
        /// OneSeconds the 10s key with 10000, and OneMinute the 1mins key with 60000.
        /// </summary>
        [Description("ui_settings_online_interval_5s")]
        HalfSeconds = 5000,

        [Description("ui_enum_sk_settings_timeout_10s")]
        OneSeconds = 10000,

        [Description("ui_enum_sk_settings_timeout_15s")]
        OneHalfSeconds = 15000,

        [Description("ui_settings_online_interval_30s")]
        HalfMinute = 30000,

        [Description("ui_settings_online_interval_50s")]
        FiftySeconds = 50000,

        [Description("ui_settings_online_interval_1mins")]
        OneMinute = 60000
    }

    /// <summary>
    /// 扫描重试时间/Status Check Retry time
    /// </summary>
    public enum ScaleKeyRetryIntervalTimeEnum
    {
        /// <summary>
        /// The same factor of 1000 applies as in ScaleKeyTimeoutEnum: the half-second key gives
        /// 500, the one-second key 1000 and the 5s key 5000. OneHalfSeconds here and
        /// ScaleKeyTimeoutEnum.HalfSeconds both hold 5000.
        /// </summary>
        [Description("ui_enum_settings_online_timeout_half_second")]
        HalfSeconds = 500,

        [Description("ui_enum_settings_online_timeout_one_second")]
        OneSeconds = 1000,
                
        [Description("ui_settings_online_interval_5s")]
        OneHalfSeconds = 5000
    }

    /// <summary>
    /// Status Check读取长度/Status Check read length
    /// </summary>
    public enum ScaleKeyReadLengthEnum
    {
        /// <summary>
        /// Each value equals the number in its key: 3072, 4096 and 5120, which are 3, 4 and 5 times
        /// 1024. No member is 0.
        /// </summary>
        [Description("ui_enum_sk_settings_readlength_3072")]
        HalfSeconds = 3072,

        [Description("ui_enum_sk_settings_readlength_4096")]
        OneSeconds = 4096,

        [Description("ui_enum_sk_settings_readlength_5120")]
        OneHalfSeconds = 5120
    }

    /// <summary>
    /// Scale Key 状态/Scale Key 
    /// </summary>
    public enum ScaleKeyStatusEnum
    {
        /// <summary>
        /// Fast is 0 and the rest follow by one up to SAS_SCHINGENOUGH at 6, and none carries a
        /// Description. SkinEnum also has a member named Fast with value 1, so the name alone does
        /// not fix the number.
        /// </summary>
        Fast = 0,
        Normal,
        Slow,
        Unavailable,
        Default,
        SAS_SCHUSEOFF,
        SAS_SCHINGENOUGH
    }

    #endregion 设置界面相关/Setting the interface correlation

    #region 报表/report

    /// <summary>
    /// 日志位置/Log location
    /// </summary>
    public enum TransactionLogLocationEnum
    {
        /// <summary>
        /// LocalSql is 0, so an unset log location reads as the local database entry.
        /// </summary>
        [Description("ui_settings_log_location_local")]
        LocalSql = 0,

        [Description("ui_settings_log_location_customer")]
        CustomerSql = 1
    }

    /// <summary>
    /// 交易日志的销售类型/Transaction log sales type
    /// </summary>
    public enum TransactionLogSalesTypeEunm
    {
        /// <summary>
        ///普通销售/Normal sales
        /// </summary>
        [Description("ui_enum_report_sell_type_normal")]
        Common = 0,

        /// <summary>
        /// 自助/self-help
        /// </summary>
        [Description("ui_enum_report_payment_self_service")]
        SelfService = 200,

        /// <summary>
        /// 预打印/Pre-printing
        /// </summary>
        [Description("ui_enum_report_payment_prepack")]
        Prepack = 210,

        /// <summary>
        /// 退货/Return
        /// </summary>
        [Description("ui_enum_report_payment_refund")]
        Refund = 300
    }

    /// <summary>
    /// 销售汇总类型/Sales Summary Type
    /// </summary>
    public enum SellTypeEunm
    {
        /// <summary>
        /// 普通销售/Normal sales
        /// </summary>
        [Description("ui_enum_report_sell_type_normal")]
        Common = 0,

        /// <summary>
        /// 取消销售/Cancel sales
        /// </summary>
        [Description("ui_enum_report_sell_type_cancel")]
        Cancel = 1,

        /// <summary>
        /// 拒绝销售/Reject sales
        /// </summary>
        [Description("ui_enum_report_sell_type_refund")]
        Rejected = 2,

        /// <summary>
        /// 异常/abnormal
        /// </summary>
        [Description("ui_enum_report_sell_type_abnormal")]
        Exception = 9
    }

    /// <summary>
    /// 分割折扣类型/Subtotal discount type
    /// </summary>
    public enum SubtotalDiscountTypeEnum
    {
        /// <summary>
        /// 百分比类型/Percentage
        /// </summary>
        [Description("ui_enum_promotion_target_discount_percent")]
        Percent = 0,

        /// <summary>
        /// 价格折扣/discount
        /// </summary>
        [Description("ui_enum_discount_type_absolute")]
        PriceDiscountAbsolute = 1
    }

    /// <summary>
    /// 去皮的类型/Tare type
    /// </summary>
    public enum TareWeightTypeEnum
    {
        /// <summary>
        /// Values run 0 to 3 with no gaps, and NoTare is the default.
        /// </summary>
        [Description("ui_enum_report_tare_weight_type_no_tare")]
        NoTare = 0,

        [Description("ui_enum_report_tare_weight_type_pallet_tare")]
        PalletTare = 1,

        [Description("ui_enum_report_tare_weight_type_manual_input")]
        ManualInput = 2,

        [Description("ui_enum_report_tare_weight_type_preset_tare")]
        PresetTare = 3
    }

    #endregion 报表/Reports

    #region tlog下载/tlog download

    /// <summary>
    /// Tlog服务类型/Tlog service type
    /// </summary>
    public enum TlogServiceTypeEnum
    {
        /// <summary>
        /// None is 0 here and in TlogForwardEnum, and both use the TXT_CAL_None key, so an unset
        /// setting in either type reads as None.
        /// </summary>
        [Description("TXT_CAL_None")]
        None = 0,

        [Description("TXT_FORWARD_AUTO")]
        Forward_Auto = 1,

        [Description("TXT_FORWARD_TO_IP")]
        Forward_To_IP = 2,

        [Description("TXT_FORWARD_TO_DOMAIN_NAME")]
        Forward_To_Domain_Name = 3,

        [Description("TXT_SERVER")]
        Server = 4
    }

    /// <summary>
    /// Tog转存方式/Tog transfer mode
    /// </summary>
    public enum TlogForwardEnum 
    {
        /// <summary>
        /// Values run 0 to 4 with no gaps. On_Demand is 4 here, while 4 is Server in
        /// TlogServiceTypeEnum.
        /// </summary>
        [Description("TXT_CAL_None")]
        None = 0,

        [Description("TXT_IMMEDIATE")]
        Immediate = 1,

        [Description("TXT_DAILY")]
        Daily = 2,

        [Description("TXT_OVERFLOW")]
        Overflow = 3,

        [Description("TXT_ON_DEMAND")]
        On_Demand = 4
    }

    /// <summary>
    /// 溢出状态/Overflow status
    /// </summary>
    public enum TlogOverFlowActionEnum 
    {
        /// <summary>
        /// Delete_Oldest is 0 and so the default overflow action.
        /// </summary>
        [Description("TXT_DELETE_OLDEST")]
        Delete_Oldest = 0,

        [Description("TXT_BLOCK_BOOKING")]
        Block_Booking = 1
    }

    /// <summary>
    /// Tlog传输的方式/Tlog transmission mode
    /// </summary>
    public enum TlogRecallEnum 
    {
        /// <summary>
        /// Local is 0 and so the default. Remote_and_Local is 2 as its own value, not a sum of the
        /// other two.
        /// </summary>
        [Description("TXT_LOCAL")]
        Local = 0,

        [Description("TXT_REMOTE")]
        Remote = 1,

        [Description("TXT_REMOTE_AND_LOCAL")]
        Remote_and_Local = 2
    }

    /// <summary>
    /// 扫描模式/Scanning mode
    /// </summary>
    public enum TraceIndexTypeEnum 
    {
        /// <summary>
        /// StringType is 0 and so the default scanning mode.
        /// </summary>
        [Description("ui_settings_enum_sas_string")]
        StringType = 0,

        [Description("ui_settings_enum_sas_digital")]
        NumType = 1
    }

    #endregion tlog下载/tlog download

    #region 查询数据类型/Query data type

    /// <summary>
    /// Item is 0 and each member adds one: Barcode is 11, MarkUp 23, and the three XML_TASK_FORMAT
    /// members 24 to 26. None carries a Description. Any stored or compared number depends on this
    /// order, so a member inserted before MarkUp renumbers everything after it.
    /// </summary>
    public enum ScaleKeyDataTypeEnum
    {
        Item = 0,
        ExtraText,
        Department,
        ItemGroup,
        Category,
        User,
        Customer,
        Discount,
        TaxRule,
        Tare,
        PresetDefinition,
        Barcode,
        BarcodeMatch,
        FastTender,
        PrivateTraceInfo, //Private data
        PublicTraceInfo,  //Public data
        SpecialPrice,
        PromotionRule,
        PaymentMethod,
        Scale,
        ConfigValue,
        TransactionLog,
        Tender,
        MarkUp,
        // Retrieved formats that are imported without an import type.
        XML_TASK_FORMAT_DMW,
        XML_TASK_FORMAT_PICADE,
        XML_TASK_FORMAT_PICADE_ADVANCED,
    }

    #endregion 查询数据类型/Query data type

    #region 源文件的Url类型/The Url of the source file

    /// <summary>
    /// 源文件的Url类型/The Url type of the source file
    /// </summary>
    public enum SourceDatafileUrlTypeEnum
    {
        /// <summary>
        /// 本地web服务器/ Local web server
        /// </summary>
        LOCAL_WEB = 0,

        /// <summary>
        /// 远程web服务器/Remote web server
        /// </summary>
        REMOTE = 1,

        /// <summary>
        /// 本地server服务器/Local server server
        /// </summary>
        LOCAL_SERVER =2,
        /// <summary>
        /// LOCAL_WEB is 0 and so the default. USB at 3 follows LOCAL_SERVER at 2.
        /// </summary>
        USB = 3
    };

    /// <summary>
    /// 源的类型/source type
    /// </summary>
    public enum SourceTypeEnum
    {
        /// <summary>
        /// FILE is 0, so an unset source type reads as a file source.
        /// </summary>
        FILE = 0,

        DATABASE = 1
    };

    #endregion 源文件的Url类型/The Url of the source file
}
