using System;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// TransactionLogCheck.
    /// </summary>
    [Serializable]
    public class TransactionLogCheckDto
    {
        /// <summary>
        /// ScaleNo.
        /// </summary>
        public virtual int ScaleNo { get; set; }

        /// <summary>
        /// BeginTradeTime.
        /// </summary>
        public virtual DateTime BeginTradeTime { get; set; }

        /// <summary>
        /// EndTradeTime.
        /// </summary>
        public virtual DateTime EndTradeTime { get; set; }

        /// <summary>
        /// BeginTicketNo.
        /// </summary>
        public virtual int BeginTicketNo { get; set; }

        /// <summary>
        /// EndTicketNo.
        /// </summary>
        public virtual int EndTicketNo { get; set; }
    }
}
