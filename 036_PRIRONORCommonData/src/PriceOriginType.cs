namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// Where a line's price came from (RegistrationType.PriceOriginType).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum PriceOriginType
    {
        Normal,

        MemberPrice,
    }
}
