namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// Whether a ticket line's PLU is sold by weight or by count, as PluTypeEnum.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum PLUType
    {
        ByWeight,

        ByCount,
    }
}
