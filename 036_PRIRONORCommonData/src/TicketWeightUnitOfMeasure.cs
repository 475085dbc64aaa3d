namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// Unit of a ticket's total weight, as FixWeightUnitEnum.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum TicketWeightUnitOfMeasure
    {
        KGM,

        GRM,
    }
}
