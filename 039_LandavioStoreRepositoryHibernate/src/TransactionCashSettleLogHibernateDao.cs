/*
 * Copies each field condition from the incoming filter into a new CommonFilter and lets the base
 * class turn that copy into SQL condition text for TransactionCashSettleLog queries. A null filter
 * yields null. The filter is cast to CommonFilter, so any other IDataFilter type throws
 * InvalidCastException.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

using NHibernate;
using NHibernate.Criterion;

using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 出纳员结账数据访问对象。
    /// </summary>
    [Repository]
    public class TransactionCashSettleLogHibernateDao : HibernateDao<TransactionCashSettleLog, IDataFilter, string>, ITransactionCashSettleLogDao
    {
        /// <summary>
        /// 筛选器解析SQL语言描述。
        /// </summary>
        /// <param name="filter">筛选器</param>
        /// <returns>查询语言的SQL描述</returns>
        protected override string GetSQLByFilter(IDataFilter filter)
        {
            if (filter != null)
            {
                string strLimit = null;

                CommonFilter limitFilter = new CommonFilter();
                // Each field condition of the incoming filter is added in its original order.
                foreach (DataFieldDto field in ((CommonFilter)filter).FieldList)
                {
                    limitFilter.FieldList.Add(field);
                }

                string retStr = base.GetSQLByFilter(limitFilter);
                if (strLimit != null)
                {
                    if (!string.IsNullOrEmpty(retStr))
                    {
                        retStr = retStr + " and " + strLimit;
                    }
                    else
                    {
                        retStr = " where " + strLimit;
                    }
                }

                // Returns the text the base class built from the copied fields.
                return retStr;
            }

            return null;
        }
    }
}
