/*
 * Currency lookup with a name and sort order. ToString returns the Id itself, so that is the text
 * produced wherever the object is converted to a string.
 */
using System;

namespace Landavio.Store.Domain.Entity
{
    /// <summary>
    /// 币种(Currency) Domain
    /// </summary>
    [Serializable]
    public class Currency
    {
        //币种，主键
        public virtual string Id { get; set; }

        //中文名
        public virtual string CurrencyName { get; set; }

        //排序
        public virtual int CurrencyOrder { get; set; }

        public override string ToString()
        {
            return Id;
        }
  
    }
}
