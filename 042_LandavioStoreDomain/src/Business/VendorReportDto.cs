using System;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// VendorReportDto.
    /// </summary>
    [Serializable]
    public class VendorReportDto
    {
        /// <summary>
        /// VendorNo.
        /// </summary>
        public virtual int? VendorNo { get; set; }
        /// <summary>
        /// TicketTradeTime.
        /// </summary>
        public virtual DateTime? TicketTradeTime { get; set; }
        /// <summary>
        /// SalesTotal.
        /// </summary>
        public virtual decimal? SalesTotal { get; set; }
        /// <summary>
        /// VoidTotal.
        /// </summary>
        public virtual decimal? VoidTotal { get; set; }
        /// <summary>
        /// TransactionCount.
        /// </summary>
        public virtual decimal? TransactionCount { get; set; }
        /// <summary>
        /// CustomerCount.
        /// </summary>
        public virtual decimal? CustomerCount { get; set; }
    }
}
