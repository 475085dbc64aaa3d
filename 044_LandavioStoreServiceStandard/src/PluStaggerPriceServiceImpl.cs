/*
 * Service for PluStaggerPrice entities that adds two lookups and a delete by PLU and price index,
 * and each passes its arguments straight to the DAO. The PluStaggerPriceDao property is a typed
 * view over the inherited DefaultDao, so whichever DAO is assigned serves both these methods and
 * the inherited ones.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// PluStaggerPrice 业务实现类
    /// </summary>
    public class PluStaggerPriceServiceImpl : BaseService<PluStaggerPrice, IDataFilter, string>, IPluStaggerPriceService
    {
        #region IPluStaggerPriceService 接口实现

        /// <summary>
        /// Looks up one PLU with a price index given as a short.
        /// </summary>
        [Transaction]
        public IList<PluStaggerPrice> Find(string pluIndex, short priceIndex)
        {
            return this.PluStaggerPriceDao.Find(pluIndex, priceIndex);
        }

        /// <summary>
        /// Batch overload that takes lists of PLU IDs and price indexes, with the price indexes as
        /// strings.
        /// </summary>
        [Transaction]
        public IList<PluStaggerPrice> Find(List<string> pluIds, List<string> priceIndexs)
        {
            return this.PluStaggerPriceDao.Find(pluIds, priceIndexs);
        }

        /// <summary>
        /// Here the price index is a string, unlike the short taken by the single-PLU Find.
        /// </summary>
        [Transaction]
        public void Delete(string pluIndex, string priceIndex)
        {
            this.PluStaggerPriceDao.Delete(pluIndex, priceIndex);
        }
        #endregion

        #region Setters
        /// <summary>
        /// PluStaggerPrice 数据访问操作接口
        /// </summary>
        public IPluStaggerPriceDao PluStaggerPriceDao
        {
            get
            {
                return (IPluStaggerPriceDao)DefaultDao;
            }
            set
            {
                DefaultDao = value;
            }
        }
        #endregion
    }
}
