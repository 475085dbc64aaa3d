/*
 * Holds a logged cash settlement record made of the same header fields as the abnormal log plus
 * the subtotal to pay. The raw LogType, OperateType and SalesType codes are turned into display
 * text by the underscore properties each time they are read.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class TransactionCashSettleLog
    {
        public virtual string FlowNo
        {
            get;
            set;
        }

        public virtual int TicketNo
        {
            get;
            set;
        }

        public virtual int SubNo
        {
            get;
            set;
        }

        public virtual int LogType
        {
            get;
            set;
        }

        /// <summary>
        /// The raw int is cast to LogTypeEunm, and the member name, or the bare digits for an
        /// undefined value, is passed with LogTypeEunm.Details.
        /// </summary>
        public virtual string LogType_
        {
            get
            {
                return EnumOperator.GetSingleResEnum(LogTypeEunm.Details, ((LogTypeEunm)this.LogType).ToString());
            }
        }

        public virtual System.DateTime TradeTime
        {
            get;
            set;
        }

        public virtual string DeviceId
        {
            get;
            set;
        }

        public virtual int ScaleNo
        {
            get;
            set;
        }

        public virtual string LocalStoreId
        {
            get;
            set;
        }

        public virtual string CWanId
        {
            get;
            set;
        }

        public virtual string IpPoint
        {
            get;
            set;
        }

        public virtual string ScaleType
        {
            get;
            set;
        }

        public virtual int UserId
        {
            get;
            set;
        }

        public virtual int OperateType
        {
            get;
            set;
        }

        public virtual string OperateType_
        {
            get
            {
                // The same cast-then-name lookup, with OperateTypeEunm.Common passed as type and
                // fallback.
                return EnumOperator.GetSingleResEnum(OperateTypeEunm.Common, ((OperateTypeEunm)this.OperateType).ToString());
            }
        }

        public virtual int SalesType
        {
            get;
            set;
        }

        public virtual string SalesType_
        {
            get
            {
                // As in the abnormal log, the fallback member passed is SalesTypeEunm.Common.
                return EnumOperator.GetSingleResEnum(SalesTypeEunm.Common, ((SalesTypeEunm)this.SalesType).ToString());
            }
        }

        /// <summary>
        /// The subtotal is nullable, so a record can carry no amount at all, which is distinct from
        /// a subtotal of 0.
        /// </summary>
        public virtual System.Nullable<decimal> SubtotalPriceToPay
        {
            get;
            set;
        }
    }
}
