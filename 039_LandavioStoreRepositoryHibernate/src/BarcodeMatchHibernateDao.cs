/*
 * Repository for BarcodeMatch entities that loads the BarcodeContext, BookMode and VendorKey
 * associations eagerly in each query path it defines. The conditioning hook adds a non-negative
 * FolderNo restriction and the three fetch modes to criteria built by the base. Both Find
 * overloads build their own criteria by Id with the same three fetch modes. ListByFolder wraps a
 * folder number in a one-field CommonFilter and passes it to the base PrepareCriteria, then sorts
 * by BarcodeNo.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class BarcodeMatchHibernateDao : HibernateDao<BarcodeMatch, IDataFilter, string>, IBarcodeMatchDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Rows with a negative FolderNo are excluded from any criteria this hook conditions.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            // Eager fetching joins the three associations into the same query so each BarcodeMatch
            // comes back with them loaded.
            criteria = criteria.SetFetchMode("BarcodeContext", FetchMode.Eager).SetFetchMode("BookMode", FetchMode.Eager).SetFetchMode("VendorKey", FetchMode.Eager);
            return criteria;           
        }
        public override BarcodeMatch Find(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                // A null or empty id yields null without running a query.
                return null;
            }
            var session = CurrentSession;
            // The fetch modes repeat those of the conditioning hook because this criteria is built
            // directly and does not go through it; UniqueResult gives null on no match and throws
            // if several rows share the Id.
            BarcodeMatch pkObj = session.CreateCriteria<BarcodeMatch>().Add(Restrictions.Eq("Id", id))
                .SetFetchMode("BarcodeContext", FetchMode.Eager)
                .SetFetchMode("BookMode", FetchMode.Eager)
                .SetFetchMode("VendorKey", FetchMode.Eager)
                .UniqueResult<BarcodeMatch>();
            return pkObj;
        }

        public override IList<BarcodeMatch> Find(IList<string> ids)
        {
            if(ids == null || ids.Count <= 0)
            {
                // Returns null, not an empty list, for a null or empty id list.
                return null;
            }
            var session = CurrentSession;
            // Loads every BarcodeMatch whose Id is in the given list with one IN query; ids that
            // match nothing are simply absent from the result.
            IList<BarcodeMatch> result = session.CreateCriteria<BarcodeMatch>()
                .Add(Restrictions.In("Id", ids.ToArray()))
                .SetFetchMode("BarcodeContext", FetchMode.Eager)
                .SetFetchMode("BookMode", FetchMode.Eager)
                .SetFetchMode("VendorKey", FetchMode.Eager)
                .List<BarcodeMatch>();
            return result;
        }

        public override IList<BarcodeMatch> ListByFolder(int folderNo, string scaleType)
        {
            var filter = new CommonFilter()
            {
                FieldList = new List<DataFieldDto>()
                {
                    new DataFieldDto()
                    {
                        // One equality condition on FolderNo joined with And, so folderNo 2
                        // selects only rows with FolderNo 2.
                        FieldName = "FolderNo",
                        FieldType = 1,
                        DataValue = folderNo,
                        SearchMethod = FieldsSearchMode.Equal,
                        FilterType = FieldsFilterInfo.And,
                    }
                }
            };
            var session = CurrentSession;
            var criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("BarcodeNo"));
            return criteria.List<BarcodeMatch>();
        }
    }
}
