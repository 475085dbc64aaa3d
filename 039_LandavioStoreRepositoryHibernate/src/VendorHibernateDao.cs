/*
 * Vendor repository that limits criteria queries built through GetConditioned to rows with
 * FolderNo of zero or more. The Find overrides query the current session directly by Id, so the
 * folder limit does not apply to them. ListByFolder passes a folder equality field to
 * PrepareCriteria and sorts vendors by VendorNo.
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
    public class VendorHibernateDao : HibernateDao<Vendor, Domain.Filter.IDataFilter, string>, IVendorDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria,filter);
            // Vendors with a negative FolderNo are left out of every query built through this
            // method.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }

        
        public override Vendor Find(string id)
        {
            // A null or empty id returns null without creating any criteria.
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            ISession session = CurrentSession;
            ICriteria criteria = session.CreateCriteria(typeof(Vendor));
            // The criteria is built here instead of through GetConditioned, so a vendor in a
            // negative folder can still be found by its id.
            criteria.Add(Restrictions.Eq("Id", id));

            return criteria.UniqueResult<Vendor>();
        }


        public override IList<Vendor> Find(IList<string> ids)
        {
            // Returns null rather than an empty list for a null or empty id list.
            if(ids == null || ids.Count <= 0)
            {
                return null;
            }
            ISession session = CurrentSession;
            ICriteria criteria = session.CreateCriteria(typeof(Vendor));
            // The ids are matched with an IN restriction, so two ids return up to two vendors, in
            // whatever order the database gives.
            criteria.Add(Restrictions.In("Id", ids.ToArray()));

            return criteria.List<Vendor>();
        }

        public override IList<Vendor> ListByFolder(int folderNo, string scaleType)
        {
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
            // With folderNo 1, the filter asks for FolderNo = 1, and vendors come back sorted by
            // VendorNo, lowest first.
            ICriteria criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("VendorNo"));

            return criteria.List<Vendor>();
        }
    }
}
