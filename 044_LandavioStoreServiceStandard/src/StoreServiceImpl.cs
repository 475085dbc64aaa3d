/*
 * Extends BaseService for Store with StoreNo as the key field, a per-user store list, and a zone
 * tree. Both extra queries delegate to StoreDao, a cast of the shared DefaultDao. GetTreeList
 * groups the stores returned for a user by zone and returns the zones sorted by name, followed by
 * one catch-all zone.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using Spring.Transaction.Interceptor;
using System.Linq;
using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Service.Standard
{
    using Store = Landavio.Store.Domain.Entity.Store;

    public class StoreServiceImpl : BaseService<Store, IDataFilter, String>, IStoreService
    {

        protected override IList<string> GetKeyFieldList()
        {
            IList<string> list = new List<string>();
            list.Add("StoreNo");
            return list;
        }

        /**
         * 根据组织机构查询门店列表
         */
        [Transaction]
        public IList<Store> ListSub(String userId)
        {
            return StoreDao.ListSub(userId);
        }

        /// <summary>
        /// 获取门店-区域树列表
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        [Transaction]
        public IList<Zone> GetTreeList(String userId) 
        {
            // For example, stores s1 and s4 in zone "B", s2 in zone "A" and s3 with no zone yield
            // [A:{s2}, B:{s1, s4}, catch-all:{s3}].
            IList<Store> list=StoreDao.StoreZoneList(userId);
            Dictionary<string,Zone> dic = new Dictionary<string,Zone>();
            Zone noZone = new Zone();
            foreach (Store item in list)
            {
                if (item.Zone != null)
                {
                    // Grouping goes by Zone.Id, so later stores join the first store's Zone object
                    // even if their own Zone instance differs.
                    if (dic.ContainsKey(item.Zone.Id))
                    {
                        dic[item.Zone.Id].Stores.Add(item);
                    }
                    else
                    {
                        // The first store seen for a zone replaces that Zone's Stores with a new
                        // list, dropping any stores it already held.
                        item.Zone.Stores = new List<Store>();
                        item.Zone.Stores.Add(item);
                        dic[item.Zone.Id] = item.Zone;
                    }
                }
                else
                {
                    noZone.Stores.Add(item);
                }
            }
            // The catch-all zone is appended after sorting, so it is always last, even when it
            // holds no stores.
            var result = dic.Values.OrderBy(z => z.ZoneName).ToList();
            result.Add(noZone);

            return result;
        }

        public IStoreDao StoreDao
        {
            get { return (IStoreDao)DefaultDao; }
            set { DefaultDao = value; }
        }

        public IPluDao PluDao { get; set; }
    }
}
