/*
 * User data access over HibernateDao that keeps the built-in accounts ADMIN_USER, SUPER_ADMIN_USER
 * and SERVICE_USER out of conditioned criteria, counts and DeleteByFolder's bulk delete.
 * GetConditionedDetached also turns BeginWith and Contain filter fields into string LIKE
 * restrictions, and Count builds its criteria through it. Lookups by id or login name fetch RoleB
 * eagerly. GetRightByLoginName uses that role's enabled pages to decide whether a login may open a
 * page, and always allows the built-in accounts.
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
using NHibernate.SqlCommand;

namespace Landavio.Store.Repository.Hibernate
{
    [Repository]
    public class UserHibernateDao : HibernateDao<User, IDataFilter, String>,IUserDao
    {
        #region virtual function
        protected override DetachedCriteria GetConditionedDetached(DetachedCriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditionedDetached(criteria, filter);
            criteria = criteria.Add(Restrictions.Not(Restrictions.Eq("Id", "ADMIN_USER")));
            //super administrator
            criteria = criteria.Add(Restrictions.Not(Restrictions.Eq("Id", "SUPER_ADMIN_USER")));
            criteria = criteria.Add(Restrictions.Not(Restrictions.Eq("Id", "SERVICE_USER")));
            // The filter's field list is read by treating the filter as a CommonFilter.
            CommonFilter spFilter = filter as CommonFilter;

            foreach (DataFieldDto dto in spFilter.FieldList)
            {
                String fieldName = dto.FieldName;
                FieldsSearchMode searchMode = dto.SearchMethod;
                // Each field's property is cast to string so LIKE also works on non-text columns.
                // For example, BeginWith with value 12 becomes LIKE '12%' and Contain becomes LIKE
                // '%12%'.
                IProjection projection = Projections.Property(fieldName);
                projection = Projections.Cast(NHibernateUtil.String, projection);

                // Only BeginWith and Contain add a restriction in this loop; other search modes
                // add nothing here.
                switch (searchMode)
                {
                    case FieldsSearchMode.BeginWith:
                        criteria = criteria.Add(Restrictions.Like(projection, dto.DataValue.ToString(), MatchMode.Start));
                        break;
                    case FieldsSearchMode.Contain:
                        criteria = criteria.Add(Restrictions.Like(projection, dto.DataValue.ToString(), MatchMode.Anywhere));
                        break;
                }
            }

            return criteria;
        }

        public override IList<User> List(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            IList<User> userList;
            IList<User> roleList;
            DetachedCriteria criteriaUser = PrepareDetachedCriteria(filter, orders);
            // RowStart is cast to int for SetFirstResult, and PageSize caps the number of rows
            // returned.
            criteriaUser = criteriaUser.SetFirstResult((int)page.RowStart).SetMaxResults(page.PageSize);
            userList = criteriaUser.GetExecutableCriteria(CurrentSession).Future<User>().ToList<User>();
            // The clone is taken after paging is set, so the id subquery selects the same page of
            // users. The second query then loads those users with RoleB fetched eagerly.
            DetachedCriteria criteriaId = CriteriaTransformer.Clone(criteriaUser);
            criteriaId = criteriaId.SetProjection(Projections.Property("Id"));
            roleList = CurrentSession.CreateCriteria<User>()
                .Add(Subqueries.PropertyIn("Id", criteriaId))
                .SetFetchMode("RoleB", FetchMode.Eager)
                .Future<User>().ToList<User>();
            IList<User> users = userList.ToList<User>();
            return users;
        }
        #region ICommonDao Members


        public override long Count(IDataFilter filter)
        { 
            // The criteria is rebuilt from GetConditionedDetached with no ordering or paging, so
            // the built-in accounts are left out of the total too.
            DetachedCriteria criteria = DetachedCriteria.For<User>();
            criteria = GetConditionedDetached(criteria, filter);
            return criteria.SetProjection(Projections.RowCountInt64()).GetExecutableCriteria(CurrentSession).UniqueResult<long>();
        }

        public override User Find(String id)
        {
            if (String.IsNullOrEmpty(id))
            {
                return null;
            }
            // Unlike the conditioned lists, Find does not exclude the built-in accounts, so they
            // can still be loaded by id.
            return CurrentSession.CreateCriteria<User>()
                .Add(Restrictions.Eq("Id", id))
                .SetFetchMode("RoleB", FetchMode.Eager)
                .UniqueResult<User>();
        }

        public override IList<User> Find(IList<String> ids)
        {
            // A null or empty id list returns null rather than an empty list.
            if (ids == null || ids.Count <= 0)
            {
                return null;
            }
            return CurrentSession.CreateCriteria<User>()
                .Add(Restrictions.In("Id", ids.ToArray()))
                .SetFetchMode("RoleB", FetchMode.Eager)
                .List<User>();
        }

        public override void DeleteByFolder(int folderNo)
        {
            // One bulk delete removes every user except the three built-in accounts.
            CurrentSession.CreateQuery(string.Format("delete from User where Id not in(:adminId,:supperId,:serviceId)"))
                .SetString("adminId", "ADMIN_USER")
                .SetString("supperId", "SUPER_ADMIN_USER")
                .SetString("serviceId", "SERVICE_USER")
                .ExecuteUpdate();
        }
        #endregion
        #endregion

        #region user definitions

        public User GetByLoginName(String loginName)
        {
            if (String.IsNullOrEmpty(loginName))
            {
                return null;
            }
            // UniqueResult expects at most one user per login name; NHibernate throws if more than
            // one row matches.
            return CurrentSession.CreateCriteria<User>()
                .Add(Restrictions.Eq("LoginName", loginName))
                .SetFetchMode("RoleB", FetchMode.Eager)
                .UniqueResult<User>();
        }

        public void UpdatePassword(String userId, String pwd)
        {
            if (String.IsNullOrEmpty(userId) || String.IsNullOrEmpty(pwd))
            {
                return;
            }
            // The password is written exactly as passed in, so any transformation of it has to
            // happen before this call.
            IQuery query = CurrentSession.CreateQuery("update User set LoginPwd = :pwd where Id = :id");
            query.SetString("pwd", pwd);
            query.SetString("id", userId);
            query.ExecuteUpdate();
        }

        // get the page right by the operator's login name
        public bool GetRightByLoginName(String loginName,string pageId)
        {
            if (String.IsNullOrEmpty(loginName)||String.IsNullOrEmpty(pageId))
            {
                return false;
            }
            // The left join on RoleB.Pages loads the role's pages together with the user, and
            // DistinctRootEntity folds the repeated user rows into one so UniqueResult sees a
            // single user.
            var data= CurrentSession.CreateCriteria<User>()
                .SetFetchMode("RoleB", FetchMode.Eager)
                .CreateAlias("RoleB.Pages", "PagesB", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("LoginName", loginName))
                .SetResultTransformer(CriteriaSpecification.DistinctRootEntity)
                .UniqueResult<User>();
            if (data != null)
            {
                //admin user and service user have all rights
                if (data.Id == "ADMIN_USER" || data.Id == "SUPER_ADMIN_USER" || data.Id == "SERVICE_USER")
                {
                    return true;
                }
                // Only pages with IsEnabled 1 grant access. For example, a pageId that belongs to
                // a disabled page returns false.
                return data.RoleB.Pages.Where(p => p.IsEnabled == 1).Select(d => d.Id).Contains(pageId);
            }
            // A login name that matches no user is denied.
            return false;
        }
        #endregion
    }
}
