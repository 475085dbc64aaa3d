/*
 * One product row of a special price: a PLU number, an optional dept number, a name text, the
 * normal and special unit prices as decimals, a mode number, and a link back to its SpecialPrice.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    [Serializable]
    public class SpecialPriceTarget
    {
		#region Public Virtual Members
		public virtual string Id  { get; set; }
		public virtual int PluNo { get; set; }
		public virtual int? DeptNo { get; set; }
		public virtual string PluNameTextA { get; set; }
		public virtual decimal UnitSprice  { get; set; }
		public virtual decimal UnitPrice { get; set; }
		public virtual int SpriceMode { get; set; }
        public virtual SpecialPrice SpecialPrice { get; set; }
		#endregion
    }
}
