namespace Landavio.Store.Desktop.PskKeyboardModule
{
    /// <summary>
    /// PskKey.IsLocked: 1 is a locked key that the editors skip.
    /// </summary>
    public enum PskKeyLockedEnum
    {
        Edit = 0,
        ReadOnly = 1
    }

    /// <summary>
    /// PskKey.KeyDataType: 1 is a sequence key, which is never filled or shifted by an insert.
    /// </summary>
    public enum PskKeyType
    {
        Normal = 0,
        SequenceKey = 1
    }

    /// <summary>
    /// PskKey.KeyType values the key print tells apart: Num keys print their number, Page keys a
    /// translated title.
    /// </summary>
    public enum KeyType
    {
        Num = 1,
        Page = 7,
        Shift = 101,
        Back = 102,
        BackKeypad = 103
    }

    /// <summary>
    /// The data selection of a keyboard send: only the keyboard whose id is given
    /// (DataSelectionTypeEnum.CommaSeparatedId).
    /// </summary>
    public enum SendType
    {
        All = 0,
        Only = 1
    }

    /// <summary>
    /// The transmission type of a keyboard send; 1 is TransmissionTypeEnum.Send.
    /// </summary>
    public enum EditStatus
    {
        Edit = 0,
        ReadOnly = 1
    }

    /// <summary>
    /// Column positions of the PLU list in ctlPresetkeySet.
    /// </summary>
    public enum PluColumn
    {
        Check = 0,
        PluNo = 1,
        NameTextA = 2
    }

    /// <summary>
    /// DataFieldDto.FieldType as the DAOs read it (1 integer, 4 text).
    /// </summary>
    public enum FieldsType
    {
        Int = 1,
        String = 4
    }

    /// <summary>
    /// The auto layout order of two-layer keyboards, stored as PskSet/AutoLayer in the INI file
    /// and read by ctlPresetkeyLoad.AutoInPut: Auto fills layer 1 then layer 2, Row goes row by row
    /// with layer 1 then layer 2 across each row, Psk goes key by key with both layers together.
    /// </summary>
    public enum AlignMode
    {
        Auto = 0,
        Row = 1,
        Psk = 2
    }

    /// <summary>
    /// Arrow keys that move the selected tile.
    /// </summary>
    public enum PskKeyEnum
    {
        Left = 37,
        Up = 38,
        Right = 39,
        Down = 40
    }

    /// <summary>
    /// The unit of a discount or mark-up key (KeyContentList.KeyUnit holds the name).
    /// </summary>
    public enum PresetKeyUnit
    {
        Amount,
        Percentage
    }

    /// <summary>
    /// Page ids of the rights the keyboard module checks.
    /// </summary>
    public static class UserPermissionEnum
    {
        public const string P1015F03 = "P1015F03";
        public const string P1015F04 = "P1015F04";
    }
}
