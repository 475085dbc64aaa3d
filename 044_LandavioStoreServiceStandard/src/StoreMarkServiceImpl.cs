/*
 * Exposes the generic BaseService operations for StoreMark entities and adds no members of its
 * own.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class StoreMarkServiceImpl : BaseService<StoreMark, IDataFilter, String>, IStoreMarkService
    {
    }
}
