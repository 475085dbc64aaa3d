/*
 * Repository for Barcode entities that loads the BarcodeType and Parity associations eagerly in
 * each query path it defines. The conditioning hook adds a non-negative FolderNo restriction and
 * both fetch modes to criteria built by the base. The two Find overloads build their own criteria
 * by Id with the same fetch modes. ListByFolder turns a folder number into a one-field
 * CommonFilter and hands it to the base PrepareCriteria.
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
    public class BarcodeHibernateDao : HibernateDao<Barcode, IDataFilter, string>, IBarcodeDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Rows with a negative FolderNo are left out of any criteria this hook conditions.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            // Eager fetching joins both associations into the same query, so they arrive already
            // loaded with each Barcode.
            criteria = criteria.SetFetchMode("BarcodeType", FetchMode.Eager).SetFetchMode("Parity", FetchMode.Eager);
            return criteria;           
        }
        public override Barcode Find(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                // A null or empty id yields null without opening a query.
                return null;
            }
            var session = CurrentSession;
            // UniqueResult gives null when no row matches and throws if more than one row has this
            // Id.
            Barcode pkObj = session.CreateCriteria<Barcode>().Add(Restrictions.Eq("Id", id)).SetFetchMode("Parity", FetchMode.Eager).SetFetchMode("BarcodeType", FetchMode.Eager).UniqueResult<Barcode>();
            return pkObj;
        }

        public override IList<Barcode> Find(IList<string> ids)
        {
            if(ids == null || ids.Count <= 0)
            {
                // Returns null, not an empty list, for a null or empty id list.
                return null;
            }
            var session = CurrentSession;
            IList<Barcode> result = session.CreateCriteria<Barcode>().Add(Restrictions.In("Id", ids.ToArray())).SetFetchMode("Parity", FetchMode.Eager).SetFetchMode("BarcodeType", FetchMode.Eager).List<Barcode>();
            return result;
        }

        public override IList<Barcode> ListByFolder(int folderNo, string scaleType)
        {
            var filter = new CommonFilter()
            {
                FieldList = new List<DataFieldDto>()
                {
                    new DataFieldDto()
                    {
                        // A single equality condition on FolderNo joined with And; for folderNo 3
                        // this selects rows with FolderNo 3, sorted below by BarcodeNo ascending.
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
            return criteria.List<Barcode>();
        }
    }
}
