/*
 * Adds a date-based log deletion to the BaseService operations for ScaleOnlineLog, run through a
 * typed cast of DefaultDao.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    public class ScaleOnlineLogServiceImpl : BaseService<ScaleOnlineLog, IDataFilter, String>, IScaleOnlineLogService
    {
        [Transaction]
        public void DeleteLog(DateTime dateTime)
        {
            // The DateTime is passed through unchanged; how it selects rows is up to the DAO.
            ScaleOnlineLogDao.DeleteLog(dateTime);
        }

        public IScaleOnlineLogDao ScaleOnlineLogDao
        {
            get { return (IScaleOnlineLogDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
