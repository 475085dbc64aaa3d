using System;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// VatReportDto.
    /// </summary>
    [Serializable]
    public class VatReportDto
    {

        /// <summary>
        /// VatNo.
        /// </summary>
        public virtual int? VatNo { get; set; }
        /// <summary>
        /// TicketTradeTime.
        /// </summary>
        public virtual DateTime? TicketTradeTime { get; set; }

        /// <summary>
        /// VatPercent.
        /// </summary>
        public virtual decimal? VatPercent { get; set; }
        /// <summary>
        /// VatValue.
        /// </summary>
        public virtual decimal? VatValue { get; set; }
    }
}
