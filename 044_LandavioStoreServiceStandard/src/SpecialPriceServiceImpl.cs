/*
 * Service for SpecialPrice entities, keyed by SpNo. Its single-entity Update first deletes the
 * stored targets for that special price, then runs the base update.
 */
using System;
using System.Collections.Generic;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
namespace Landavio.Store.Service.Standard
{
    public class SpecialPriceServiceImpl : BaseService<SpecialPrice, IDataFilter, String>, ISpecialPriceService
    {
        /// <summary>
        /// 特价设置对象目标Dao
        /// </summary>
        private ISpecialPriceTargetDao SpecialPriceTargetDao
        {
            get;
            set;
        }
        protected override IList<string> GetKeyFieldList()
        {

            IList<String> KeyFieldList = new List<String>();
            KeyFieldList.Add("SpNo");
            return KeyFieldList;
        }

        /// <summary>
        /// Order matters: targets are removed by entity.Id before base.Update runs, so entity.Id
        /// must be set.
        /// </summary>
        public override void Update(SpecialPrice entity)
        {
            //删除原有的target
            SpecialPriceTargetDao.DeleteBySpecialPrice(entity.Id);
            base.Update(entity);
        }
    }
}
