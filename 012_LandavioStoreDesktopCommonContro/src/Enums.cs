namespace Landavio.Store.Desktop.CommonControl
{
    /// <summary>
    /// TaskTransmission.IsScaleData: what a transmission carries besides plain data.
    /// </summary>
    public enum IsScaleDataEnum
    {
        NoScaleData = 0,
        ScaleData = 1,
        ScaleDataBackup = 2,
        ScaleDataGlobalBackup = 3,
        ScaleDataGlobalRestore = 4
    }

    /// <summary>
    /// TaskTransmission.ScaleSelectType: the task service sends to the listed Scales only for 1.
    /// </summary>
    public enum ScaleSelTypeEnum
    {
        UnSpecified = 0,
        SelSpecificScale = 1
    }

    /// <summary>
    /// Task.TriggerType of a task that runs once when it is created (not by a schedule).
    /// </summary>
    public enum TaskTriggerTypes
    {
        Job = 0
    }

    /// <summary>
    /// Task.ExecMode of a task started by the user.
    /// </summary>
    public enum TaskExecutationMode
    {
        Manual = 0
    }

    /// <summary>
    /// TaskImport.IsClear: 1 empties the target before the import writes.
    /// </summary>
    public enum IsClearEnum
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// TaskImport.IsFromArchone: 0 new data, 1 POSlink (USB) data.
    /// </summary>
    public enum IsFromArchoneEnum
    {
        NewData = 0,
        POSlink = 1
    }

    /// <summary>
    /// TaskImport.IsImportDiff: 1 writes only the changed rows.
    /// </summary>
    public enum IsImportDiffEnum
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// TaskImport.IsAdaptor: 1 imports through an adaptor.
    /// </summary>
    public enum IsAdaptorEnum
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// DataFieldDto.FieldType, as the DAOs read it: 1 and 2 integers, 3 decimal, 4 text, 5 date.
    /// </summary>
    public enum DataFieldType
    {
        Int16 = 1,
        String = 4,
        Text = 4
    }

    /// <summary>
    /// The on value of the 0/1 switches of DataFields (IsMandatory, ...).
    /// </summary>
    public static class StateEn
    {
        public const int 启用 = 1;
    }

    /// <summary>
    /// Language keys the editors use directly.
    /// </summary>
    public static class LanguageTag
    {
        public const string ui_common_must = "ui_common_must";
    }
}
