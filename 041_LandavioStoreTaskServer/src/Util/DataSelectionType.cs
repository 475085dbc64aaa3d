namespace Landavio.Store.TaskServer.Util
{
    /// <summary>
    /// How a transmission task selects the data it deletes on the scales (TaskTransmission.DataSelectType):
    /// everything, a list of numbers (ContentData joined by ";") or a range between two numbers ("from-to").
    /// The transmitters name the same values in two ways.
    /// </summary>
    public enum DataSelectionType
    {
        ALL = 0,
        Delete = ALL,
        CONDITION = 2,
        DeletePLU = CONDITION,
        RANGE = 3,
        DeleteBetween = RANGE
    }
}
