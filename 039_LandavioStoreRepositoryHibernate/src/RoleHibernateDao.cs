/*
 * Role data access built on the generic HibernateDao. GetConditioned keeps the SUPER_ADMIN_ROLE
 * record out of criteria built through it. Find loads one role together with its Pages collection
 * in a single query. ListSub returns lightweight Role objects sorted by name, and the two delete
 * methods run bulk HQL and SQL statements directly against the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Spring.Stereotype;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using NHibernate.Criterion;
using NHibernate;
using NHibernate.Transform;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class RoleHibernateDao : HibernateDao<Role, IDataFilter, String>, IRoleDao
    {
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {            
            criteria = base.GetConditioned(criteria, filter);
            // This restriction is added after the base conditions, so every criteria built through
            // this override excludes the super admin role, whatever the filter holds.
            criteria = criteria.Add(Restrictions.Not(Restrictions.Eq("Id", "SUPER_ADMIN_ROLE")));
            return criteria;
        }

        public override Role Find(String id)
        {
            if (String.IsNullOrEmpty(id))
            {
                return null;
            }
            // The eager fetch of Pages joins the collection and yields one row per page.
            // DistinctRootEntity folds those rows back into one Role, so UniqueResult does not see
            // duplicates.
            return CurrentSession.CreateCriteria<Role>()
                .SetFetchMode("Pages", FetchMode.Eager)
                .Add(Restrictions.Eq("Id", id))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<Role>();
        }

        public override void DeleteByFolder(int folderNo)
        {
            // One bulk delete removes every role whose Id is neither ADMIN_ROLE nor
            // SUPER_ADMIN_ROLE.
            CurrentSession.CreateQuery(string.Format("delete from Role where Id not in(:adminId,:supperId)")).
                SetString("adminId", "ADMIN_ROLE")
                .SetString("supperId", "SUPER_ADMIN_ROLE")
                .ExecuteUpdate();
        }

        public IList<Role> ListSub()
        {
            OrderByDto orderbyDto = new OrderByDto();
            orderbyDto.ColumnName = "RoleName";
            orderbyDto.IsDesc = false;
            List<OrderByDto> order =new  List<OrderByDto>();
            order.Add(orderbyDto);

            // No filter is passed here; only the single ascending RoleName order is handed to
            // PrepareCriteria.
            ICriteria criteria = this.PrepareCriteria(null, order);
            // Only Id and RoleName are projected. AliasToBeanResultTransformer copies them by
            // alias into new Role instances, so other properties such as Pages are left unset.
            var roles = criteria.SetProjection(Projections.ProjectionList()
                .Add(Projections.Property("Id").As("Id"))
                .Add(Projections.Property("RoleName").As("RoleName")))
                .SetResultTransformer(new AliasToBeanResultTransformer(typeof(Role)))
                .List<Role>();
            return roles;
        }

        public void DeletePages(List<string> RoleIds)
        {
            // Returning early on a null or empty list also avoids building an IN clause with no
            // values.
            if (RoleIds == null || RoleIds.Count == 0)
            {
                return;
            }
            // Native SQL on the role-to-page link table removes every page assignment for the
            // given roles and leaves the role rows in place.
            CurrentSession.CreateSQLQuery(string.Format("delete from t_role_page where role_id in (:ids)"))
                .SetParameterList("ids", RoleIds)
                .ExecuteUpdate();
        }


    }
}
