/*
 * Holds one stepped price for a PLU: a condition value, the index of the unit price it affects,
 * and the new unit price.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 货号文件的交错价格的实体类
    /// </summary>
    [Serializable]
    public class PluStaggerPrice : ICloneable
    {
        #region Field

        #endregion

        public virtual string Id
        {
            get;
            set;
        }

        public virtual short UnitPriceIndex
        {
            get;
            set;
        }

        public virtual decimal Condition
        {
            get;
            set;
        }

        public virtual decimal NewUnitPrice
        {
            get;
            set;
        }

        public virtual Plu Plu
        {
            get;
            set;
        }


        public virtual object Clone()
        {
            // Makes a shallow copy, so the clone points at the same Plu object as the original.
            PluStaggerPrice item = this.MemberwiseClone() as PluStaggerPrice;
            return item;
        }
    }
}
