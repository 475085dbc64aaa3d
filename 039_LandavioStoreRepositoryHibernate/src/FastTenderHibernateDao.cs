using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using NHibernate;
using NHibernate.Criterion;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class FastTenderHibernateDao : HibernateDao<FastTender, Domain.Filter.IDataFilter, string>, IFastTenderDao
    {

        protected override ICriteria GetConditioned(ICriteria criteria, Domain.Filter.IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);
            // Adds the restriction after the base conditions, so a tender with a negative FolderNo
            // never appears in results built here.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));

            return criteria;
        }

        public override IList<FastTender> ListByFolder(int folderNo, string scaleType)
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
            // With folderNo 3, the filter asks for FolderNo = 3 and rows come back sorted by
            // TenderNo, lowest first.
            ICriteria criteria = PrepareCriteria(filter, null).AddOrder(Order.Asc("TenderNo"));

            return criteria.List<FastTender>();
        }
    }
}
