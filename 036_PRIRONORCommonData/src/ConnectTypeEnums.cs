namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// How a scale is reached; the name is what Scale.ConnectType and the scale's ConnType id hold.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum ConnectTypeEnums
    {
        Network,

        Internet,
    }
}
