/*
 * Ties a new unit price A to the PLU it applies to and to the user involved. The class holds data
 * only and has no logic of its own.
 */
using System;
using Landavio.Store.Common;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 货号文件的价格更改调试信息的实体类
    /// </summary>
    [Serializable]
    public class PluPriceChange
    {
        #region Field

        #endregion

        public virtual string Id
        {
            get;
            set;
        }

        public virtual decimal NewUnitPriceA
        {
            get;
            set;
        }

        public virtual Plu Plu
        {
            get;
            set;
        }

        public virtual User User
        {
            get;
            set;
        }
    }
}
