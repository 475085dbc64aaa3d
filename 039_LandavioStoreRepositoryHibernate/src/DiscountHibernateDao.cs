/*
 * Reads Discount entities with each DiscountType loaded by a join in the same query. Queries built
 * through GetConditioned keep only rows whose FolderNo is zero or more. The two Find overrides
 * build their own criteria on the current session, so they match by Id without that folder limit.
 * ListByFolder states the folder match as a filter field, passes it to the inherited
 * PrepareCriteria, and sorts the result by DiscountNo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class DiscountHibernateDao : HibernateDao<Discount, Domain.Filter.IDataFilter, string>, IDiscountDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            // The base conditions are applied first, and the restrictions below are added on top
            // of what the base returns.
            criteria = base.GetConditioned(criteria,filter);
            // Leaves out rows with a negative FolderNo in every criteria query built through this
            // method; FolderNo 0 is kept.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            // A join fetch loads DiscountType in the same SQL statement, instead of a separate
            // select for each discount.
            criteria = criteria.SetFetchMode("DiscountType", FetchMode.Join);

            return criteria;

        }

        public override Discount Find(string id)
        {
            // A null or empty id returns null without touching the session.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            ISession session = CurrentSession;
            ICriteria criteria = session.CreateCriteria(typeof(Discount));
            criteria.Add(Restrictions.Eq("Id", id));
            criteria = criteria.SetFetchMode("DiscountType", FetchMode.Join);

            return criteria.UniqueResult<Discount>();
        }


        public override IList<Discount> Find(IList<string> ids)
        {
            // Returns null, not an empty list, when ids is null or empty, so callers must check
            // for null.
            if(ids == null || ids.Count <= 0)
            {
                return null;
            }
            ISession session = CurrentSession;
            ICriteria criteria = session.CreateCriteria(typeof(Discount));
            criteria.Add(Restrictions.In("Id", ids.ToArray()));
            criteria = criteria.SetFetchMode("DiscountType", FetchMode.Join);

            return criteria.List<Discount>();
        }

        public override IList<Discount> ListByFolder(int folderNo, string scaleType)
        {
            // The folder match is an equality field combined with And, handed to PrepareCriteria
            // instead of being added as a restriction directly.
            Domain.Filter.CommonFilter filter = new Domain.Filter.CommonFilter();
            filter.FieldList = new List<Domain.Business.DataFieldDto>()
            { 
                new Domain.Business.DataFieldDto()
                {
                    FieldName = "FolderNo",
                    FieldType = 1,
                    DataValue = folderNo,
                    SearchMethod = Domain.Business.FieldsSearchMode.Equal,
                    FilterType = Domain.Business.FieldsFilterInfo.And
                }
            
            };
            ISession session = CurrentSession;
            ICriteria criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("DiscountNo"));

            return criteria.List<Discount>();
        }
    }
}
