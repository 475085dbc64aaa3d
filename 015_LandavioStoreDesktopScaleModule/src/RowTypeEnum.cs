namespace Landavio.Store.Desktop.ScaleModule
{
    /// <summary>
    /// How the sent rows are taken on the scale: DelAdd sends the listed rows (data selection 1),
    /// which replace the scale's rows of the same key.
    /// </summary>
    public enum RowTypeEnum
    {
        DelAdd = 1
    }
}
