using System;

namespace Landavio.Store.Domain.Business
{
    /// <summary>
    /// PluReportDto (cross-site query in real time).
    /// </summary>
    [Serializable]
    public class PluReportDto
    {
        /// <summary>
        /// Never null: starts empty and the setter turns null into an empty string.
        /// </summary>
        private string storeNo = string.Empty;

        /// <summary>
        /// When setting,if this value is null or empty,the value is "".
        /// </summary>
        /// <value>
        /// StoreNo.
        /// </value>
        public virtual string StoreNo
        {
            get
            {
                return storeNo;
            }
            set
            {
                // Null and empty are treated the same, so a caller cannot tell whether StoreNo was
                // ever set.
                if (!string.IsNullOrEmpty(value))
                {
                    storeNo = value;
                }
                else
                {
                    storeNo = string.Empty;
                }
            }
        }
        /// <summary>
        /// PluNo.
        /// </summary>
        public virtual int? PluNo { get; set; }
        /// <summary>
        /// PluName.
        /// </summary>
        public virtual string PluName { get; set; }
        /// <summary>
        /// DeptNo.
        /// </summary>
        public virtual int? DeptNo { get; set; }
        /// <summary>
        /// GroupNo.
        /// </summary>
        public virtual int? GroupNo { get; set; }

        /// <summary>
        /// Gets or sets the ticket trade time.
        /// </summary>
        /// <value>The ticket trade time.</value>
        public virtual DateTime? TicketTradeTime { get; set; }

        /// <summary>
        /// SalesTotal.
        /// </summary>
        public virtual decimal? SalesTotal { get; set; }

        /// <summary>
        /// SalesWeightAmount.
        /// </summary>
        public virtual decimal? SalesWeightAmount { get; set; }

        /// <summary>
        /// SalesQuantityAmount.
        /// </summary>
        public virtual decimal? SalesQuantityAmount { get; set; }

        /// <summary>
        /// RefundTotal.
        /// </summary>
        public virtual decimal? RefundTotal { get; set; }

        /// <summary>
        /// RefundWeightAmount.
        /// </summary>
        public virtual decimal? RefundWeightAmount { get; set; }

        /// <summary>
        /// RefundQuantityAmount.
        /// </summary>
        public virtual decimal? RefundQuantityAmount { get; set; }

        /// <summary>
        /// VoidTotal.
        /// </summary>
        public virtual decimal? VoidTotal { get; set; }

        /// <summary>
        /// VoidQuantityAmount.
        /// </summary>
        public virtual decimal? VoidQuantityAmount { get; set; }

        /// <summary>
        /// VoidWeightAmount.
        /// </summary>
        public virtual decimal? VoidWeightAmount { get; set; }
        /// <summary>
        /// WriteOffTotal.
        /// </summary>
        public virtual decimal? WriteOffTotal { get; set; }
        /// <summary>
        /// WriteOffWeightAmount.
        /// </summary>
        public virtual decimal? WriteOffWeightAmount { get; set; }
        /// <summary>
        /// WriteOffQuantityAmount.
        /// </summary>
        public virtual decimal? WriteOffQuantityAmount { get; set; }
    }
}
