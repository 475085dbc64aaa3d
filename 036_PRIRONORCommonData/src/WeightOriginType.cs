namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// Where a line's weight came from, in the order of the stored codes of WeightOriginTypeEunm.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum WeightOriginType
    {
        Weight,

        ManuallyWeight,

        FixWeight,
    }
}
