using System;
using System.Collections.Generic;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// TrendlineReportTotalDto.
    /// </summary>
    [Serializable]
    public class TrendlineReportTotalDto
    {
        /// <summary>
        /// VatNo.
        /// </summary>
        public virtual Int32? VatNo { get; set; }

        /// <summary>
        /// VatPercent.
        /// </summary>
        public virtual Decimal? VatPercent { get; set; }

        /// <summary>
        /// TrendlineReportDtos.
        /// </summary>
        public virtual List<TrendlineReportDto> TrendlineReportDtos { get; set; }
    }

    /// <summary>
    /// TrendlineReportDto.
    /// </summary>
    [Serializable]
    public class TrendlineReportDto
    {
        /// <summary>
        /// TicketTradeTime.
        /// </summary>
        public virtual DateTime? TicketTradeTime { get; set; }

        /// <summary>
        /// DataValue.
        /// </summary>
        public virtual Decimal? DataValue { get; set; }

        /// <summary>
        /// KeyValue.
        /// </summary>
        public virtual String KeyValue { get; set; }
    }
}
