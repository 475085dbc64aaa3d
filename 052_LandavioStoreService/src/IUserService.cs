/*
 * Service contract for User entities that adds a lookup by login name, a password update by user
 * id and a right check by login name and page id.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IUserService : IService<User, IDataFilter, string>, ISupportBatchService<User>
    {
        User GetByLoginName(string loginName);
        void UpdatePassword(string userId, string pwd);
        bool GetRightByLoginName(string loginName, string pageId);
    }
}
