/*
 * Service for PlayList entities that keeps all of its behaviour from BaseService. It adds only a
 * PlayListDao property typed as IPlayListDao, which is stored in and read from the inherited
 * DefaultDao.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// PlayList 业务实现类
    /// </summary>
    public class PlayListServiceImpl : BaseService<PlayList, IDataFilter, string>, IPlayListService
    {
        #region Setters
        /// <summary>
        /// PlayList数据访问层对象
        /// </summary>
        public IPlayListDao PlayListDao
        {
            get
            {
                // Throws InvalidCastException if DefaultDao holds an object that is not an
                // IPlayListDao.
                return (IPlayListDao)this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }
        #endregion
    }
}
