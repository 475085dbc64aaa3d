/*
 * Holds one payment detail row tied to a scale and a ticket. It carries device, store and customer
 * identifiers, ticket, sub and sequence numbers, trade time, pay type, amount, card number and
 * remaining money. It also has three spare date, number and string columns each, all plain
 * auto-properties.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    public class Nocashdetails
    {
        #region property
        public virtual string Id {get;set;}
        public virtual string Ippoint {get;set;}
        public virtual string Deviceid {get;set;}
        public virtual int Scaleno {get;set;}
        public virtual string Scaletype {get;set;}
        public virtual string Storeid {get;set;}
        public virtual string Customerid {get;set;}
        public virtual int Ticketno {get;set;}
        public virtual int Subno {get;set;}
        public virtual int Seqno {get;set;}
        public virtual DateTime Tradetime {get;set;}
        public virtual string Paytypeno {get;set;}
        public virtual decimal Paymoney {get;set;}
        public virtual string Cardno {get;set;}
        public virtual int Discount {get;set;}
        public virtual int Operatorno {get;set;}
        public virtual int Plutype {get;set;}
        public virtual int Papertype {get;set;}
        public virtual int Payment {get;set;}
        public virtual decimal Remainmoney {get;set;}
        public virtual int Selltype {get;set;}
        /// <summary>
        /// The spare DateTime columns are not nullable, so an unset one holds DateTime.MinValue;
        /// the spare numbers default to 0 and the spare strings to null.
        /// </summary>
        public virtual DateTime Datebak1 {get;set;}
        public virtual DateTime Datebak2 {get;set;}
        public virtual DateTime Datebak3 {get;set;}
        public virtual decimal Numberbak1 {get;set;}
        public virtual decimal Numberbak2 {get;set;}
        public virtual decimal Numberbak3 {get;set;}
        public virtual string Stringbak1 {get;set;}
        public virtual string Stringbak2 {get;set;}
        public virtual string Stringbak3 {get;set;}
        #endregion
    }
}
