/*
 * Exposes BaseService operations for TaskTransactionExport plus a typed ITaskTransactionExportDao
 * view that reads and writes the same DefaultDao the base class uses.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class TaskTransactionExportServiceImpl : BaseService<TaskTransactionExport, IDataFilter, String>, ITaskTransactionExportService
    {
        public ITaskTransactionExportDao TaskTransactionExportDao
        {
            get { return (ITaskTransactionExportDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
