/*
 * Repository for scale online logs that extends the generic Hibernate DAO, adding a bulk purge of
 * logs whose check time is older than a cutoff.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 秤在线日志数据仓储
    /// </summary>
    [Repository]
    public class ScaleOnlineLogHibernateDao : HibernateDao<ScaleOnlineLog, IDataFilter, string>, IScaleOnlineLogDao
    {
        /// <summary>
        /// 删除检查时间早于指定时间的日志
        /// </summary>
        public void DeleteLog(DateTime dateTime)
        {
            // The comparison is strict: a log whose CheckDatetime equals the cutoff is kept. The
            // count of deleted rows is discarded.
            CurrentSession
                .CreateQuery("delete from ScaleOnlineLog where CheckDatetime < :dateTime")
                .SetDateTime("dateTime", dateTime)
                .ExecuteUpdate();
        }
    }
}
