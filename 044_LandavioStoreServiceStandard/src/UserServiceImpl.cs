/*
 * Serves user lookups, password updates and page-right checks by forwarding each call unchanged to
 * the user DAO held in the base class's DefaultDao.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Transaction.Interceptor;
using Landavio.Store.Repository;
using Landavio.Store.Common;

namespace Landavio.Store.Service.Standard
{
	///<summary>
	///用户接口实现
	///</summary>
	public class UserServiceImpl:BaseService<User,IDataFilter,string>,IUserService
	{        
		#region IUserService 成员
        [Transaction]
        public User GetByLoginName(string loginName)
        {
            return UserDao.GetByLoginName(loginName);
        }
        public void UpdatePassword(string userId,string pwd)
        {
            // Passes the id and password value to the DAO as given, with no processing here.
            UserDao.UpdatePassword(userId, pwd);
        }
        [Transaction]
        public bool GetRightByLoginName(string loginName, string pageId)
        {
            return UserDao.GetRightByLoginName(loginName, pageId);
        }
        public IUserDao UserDao
        {
            // A cast view of DefaultDao, which must hold an IUserDao before any call.
            get { return (IUserDao)this.DefaultDao; }
            set { this.DefaultDao = value; }
        }
        #endregion
	}
}
