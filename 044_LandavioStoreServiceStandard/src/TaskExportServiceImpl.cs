/*
 * Exposes BaseService operations for TaskExport plus a typed ITaskExportDao view that reads and
 * writes the shared DefaultDao.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class TaskExportServiceImpl : BaseService<TaskExport, IDataFilter, String>, ITaskExportService
    {
        public ITaskExportDao TaskExportDao
        {
            get { return (ITaskExportDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
