namespace PRIRONOR.Common.Data
{
    /// <summary>
    /// State of a ticket received from a scale (Ticket.State).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute()]
    public enum TicketStateType
    {
        Normal,

        Cancel,

        VoidReopen,
    }
}
