namespace Landavio.Store.Domain.Enum
{
    /// <summary>
    /// How a transmission task's command is built for the scale. The values are those of
    /// Landavio.Store.Common.TransmissionTypeEnum (Send = 1, Retrieve = 2); any other value is a
    /// delete.
    /// </summary>
    public enum TransType
    {
        /// <summary>
        /// Data is updated on the scale (range, full or difference update).
        /// </summary>
        Compound = 1,
        /// <summary>
        /// A plain command with no data control.
        /// </summary>
        Command = 2,
    }
}
