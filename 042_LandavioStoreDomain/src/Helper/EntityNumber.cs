namespace Landavio.Store.Domain.Helper
{
    /// <summary>
    /// The key type a dragged entity becomes on a preset key (Landavio.Store.Common.PskKeyTypeEnum).
    /// </summary>
    public enum EntityNumber
    {
        Plu = 1,
    }

    /// <summary>
    /// Columns of an entity list a dragged row is read from: 0 is the check column, then number
    /// and name.
    /// </summary>
    public enum EntityNumberField
    {
        Number = 1,
        Name = 2,
    }

    /// <summary>
    /// DataFieldDto.FieldType of a search field: compared as a number, or matched as text.
    /// </summary>
    public enum FieldControlType
    {
        Compare = 1,
        Text = 4,
    }
}
