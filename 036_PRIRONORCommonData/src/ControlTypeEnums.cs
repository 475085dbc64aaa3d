namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// How a scale command treats the data already on the scale (Command.Control).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum ControlTypeEnums
    {
        None,

        UpdateAll,

        UpdateDiff,

        UpdateRange,

        Delete,

        Retrieve,
    }
}
