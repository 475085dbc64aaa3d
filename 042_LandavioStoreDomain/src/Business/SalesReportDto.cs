using System;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// SalesReportDto.
    /// </summary>
    [Serializable]
    public class SalesReportDto
    {

        /// <summary>
        /// ScaleNo.
        /// </summary>
        public virtual int? ScaleNo { get; set; }
        /// <summary>
        /// TicketTradeTime.
        /// </summary>
        public virtual DateTime? TicketTradeTime { get; set; }

        /// <summary>
        /// SalesTotal.
        /// </summary>
        public virtual decimal? SalesTotal { get; set; }
        /// <summary>
        /// ServiceTotal.
        /// </summary>
        public virtual decimal? ServiceTotal { get; set; }
        /// <summary>
        /// PrepackTotal.
        /// </summary>
        public virtual decimal? PrepackTotal { get; set; }
        /// <summary>
        /// SelfServiceTotal.
        /// </summary>
        public virtual decimal? SelfServiceTotal { get; set; }
        /// <summary>
        /// RefundTotal.
        /// </summary>
        public virtual decimal? RefundTotal { get; set; }
        /// <summary>
        /// VatTotal.
        /// </summary>
        public virtual decimal? VatTotal { get; set; }
        /// <summary>
        /// TransactionCount.
        /// </summary>
        public virtual decimal? TransactionCount { get; set; }
        /// <summary>
        /// CustomerCount.
        /// </summary>
        public virtual decimal? CustomerCount { get; set; }

        /// <summary>
        /// PaymentMethodId.
        /// </summary>
        public virtual int? PaymentMethodId { get; set; }
        /// <summary>
        /// PaymentName.
        /// </summary>
        public virtual string PaymentName { get; set; }
        /// <summary>
        /// PaymentValue.
        /// </summary>
        public virtual decimal? PaymentValue { get; set; }

        /// <summary>
        /// PaymentPercent.
        /// </summary>
        public virtual decimal? PaymentPercent { get; set; }

        /// <summary>
        /// QuantityAmount.
        /// </summary>
        public virtual int? QuantityAmount { get; set; }
    }
}
