/*
 * Exposes the generic BaseService operations for TaskCustomized entities and adds no members of
 * its own.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class TaskCustomizedServiceImpl : BaseService<TaskCustomized, IDataFilter, String>, ITaskCustomizedService
    {
    }
}
