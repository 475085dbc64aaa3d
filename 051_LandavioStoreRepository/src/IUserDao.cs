/*
 * Declares data access for User. It adds lookup by login name, a per-page right check and a
 * password update.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IUserDao : IDao<User, IDataFilter, string>, ISupportBatchDao<User>
    {
        /// <summary>
        /// Returns a single User for one login name.
        /// </summary>
        User GetByLoginName(String loginName);
        /// <summary>
        /// Returns a bool for one login name and one page id.
        /// </summary>
        bool GetRightByLoginName(String loginName,string pageId);
        /// <summary>
        /// Takes the user id and the new password value as two strings.
        /// </summary>
        void UpdatePassword(String userId, String pwd);
    }
}
