/*
 * Exposes BaseService operations for TaskImport plus a typed ITaskImportDao view that reads and
 * writes the shared DefaultDao.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class TaskImportServiceImpl : BaseService<TaskImport, IDataFilter, String>, ITaskImportService
    {
        public ITaskImportDao TaskImportDao
        {
            get { return (ITaskImportDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
