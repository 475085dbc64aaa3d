/*
 * Exposes BaseService operations for StoreInfo plus a typed IStoreInfoDao view that reads and
 * writes the shared DefaultDao.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class StoreInfoServiceImpl : BaseService<StoreInfo, IDataFilter, String>, IStoreInfoService
    {
        public IStoreInfoDao StoreInfoDao
        {
            get { return (IStoreInfoDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
