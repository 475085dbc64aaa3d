/*
 * Service for GroupTaskLog entities built on BaseService that adds a lookup by task execution ID.
 * The typed GroupTaskLogDao property is a view over the inherited DefaultDao, so setting either
 * one changes the DAO used by FindByExecId and by the inherited operations.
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
    /// GroupTaskLog 业务实现类
    /// </summary>
    public class GroupTaskLogServiceImpl : BaseService<GroupTaskLog, IDataFilter, string>, IGroupTaskLogService
    {
        #region IGroupTaskLogService 接口实现

        /// <summary>
        /// 根据分组任务执行ID查询任务执行实例
        /// </summary>
        /// <param name="taskExecId">任务执行ID</param>
        /// <returns>分组任务执行实例</returns>
        [Transaction]
        public GroupTaskLog FindByExecId(string taskExecId)
        {
            // Delegates straight to the DAO and returns its result unchanged, with no check on
            // taskExecId here.
            return this.GroupTaskLogDao.FindByExecId(taskExecId);
        }

        #endregion

        #region Setters
        /// <summary>
        /// GroupTaskLog数据访问层对象
        /// </summary>
        public IGroupTaskLogDao GroupTaskLogDao
        {
            get
            {
                // This explicit cast throws InvalidCastException if DefaultDao holds an object
                // that does not implement IGroupTaskLogDao.
                return (IGroupTaskLogDao)this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }
        #endregion
    }
}
