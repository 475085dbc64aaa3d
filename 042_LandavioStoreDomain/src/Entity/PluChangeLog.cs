/*
 * Records one change to a PLU item as a flat set of values: where it happened (store, folder,
 * department, group, category), who made it and from which client, the item number and name, and
 * the unit price and price unit before and after. The entity holds data only. The members ending
 * in an underscore turn stored values into display text, or let a price unit be read and written
 * as its Id string.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    public class PluChangeLog
    {
        public virtual string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Starts empty and is never null, because the StoreNo setter turns null or "" into
        /// string.Empty.
        /// </summary>
        private string storeNo=string.Empty;
        public virtual string StoreNo
        {
            get { return storeNo; }
            set {
                if (!string.IsNullOrEmpty(value))
                    storeNo = value;
                else
                    storeNo=string.Empty;
            }
        }

        public virtual int ChangeType
        {
            get;
            set;
        }

        public virtual DateTime ChangeDatetime
        {
            get;
            set;
        }

        public virtual string Operator
        {
            get;
            set;
        }

        public virtual string ClientIp
        {
            get;
            set;
        }

        public virtual int FolderNo
        {
            get;
            set;
        }

        public virtual int DeptNo
        {
            get;
            set;
        }

        public virtual int? GroupNo
        {
            get;
            set;
        }

        public virtual int? CategoryNo
        {
            get;
            set;
        }

        public virtual int PluNo
        {
            get;
            set;
        }

        public virtual string ItemNo
        {
            get;
            set;
        }

        public virtual string NameTextNow
        {
            get;
            set;
        }

        public virtual decimal UnitPriceBefore
        {
            get;
            set;
        }

        public virtual decimal UnitPriceNow
        {
            get;
            set;
        }

        public virtual short? PriceChangeFlagNow
        {
            get;
            set;
        }

        public virtual short SyncStatus
        {
            get;
            set;
        }

        public virtual MeasureUnit PriceUnitBefore
        {
            get;
            set;
        }

        public virtual MeasureUnit PriceUnitNow
        {
            get;
            set;
        }

        #region 显示用字段

        public virtual string ChangeType_
        {
            get
            {
                // Casts the stored int to PriceChangeTypeEnum and passes its name, with
                // PriceChangeTypeEnum.PluManagement, to EnumOperator.GetSingleResEnum for the
                // display text. An int with no named member turns into its digits, so 99 gives
                // "99".
                return EnumOperator.GetSingleResEnum(PriceChangeTypeEnum.PluManagement, ((PriceChangeTypeEnum)ChangeType).ToString());
            }
        }

        public virtual string PriceUnitBefore_
        {
            get
            {
                if (PriceUnitBefore == null)
                    return null;

                return PriceUnitBefore.Id;
            }
            // Builds a new MeasureUnit that carries only the Id, so no other member of the
            // previous unit is kept. Null or "" clears the unit, and the getter then returns null.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    PriceUnitBefore = new MeasureUnit { Id = value };
                }
                else
                    PriceUnitBefore = null;
            }
        }

        public virtual string PriceUnitNow_
        {
            get
            {
                if (PriceUnitNow == null)
                    return null;

                return PriceUnitNow.Id;
            }
            // Follows the same rule as PriceUnitBefore_: a non-empty Id becomes a fresh
            // MeasureUnit holding only that Id, and an empty one sets PriceUnitNow to null.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    PriceUnitNow = new MeasureUnit { Id = value };
                }
                else
                    PriceUnitNow = null;
            }
        } 
        #endregion
    }
}
