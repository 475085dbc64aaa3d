/*
 * Gives password queries the base conditions plus a lower bound on FolderNo.
 */
using NHibernate;
using NHibernate.Criterion;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
	/// <summary>
	/// 密码类
	/// </summary>
	[RepositoryAttribute]
	public class PasswordHibernateDao : HibernateDao<Password, IDataFilter, string>, IPasswordDao
	{
        /// <summary>
        /// 获取条件查询对象
        /// </summary>
        protected override ICriteria GetConditioned(ICriteria criteria, IDataFilter filter)
        {
            criteria = base.GetConditioned(criteria, filter);

            // Rows with a negative FolderNo are excluded, while FolderNo 0 still matches.
            criteria = criteria.Add(Restrictions.Ge("FolderNo", 0));
            return criteria;
        }
	}
}
