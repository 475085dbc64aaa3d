/*
 * Service for Promotion entities on BaseService, keyed by PromotionNo. Its Update override clears
 * the promotion's conditions, datetimes and targets through three child DAOs before running the
 * base update. PromotionDao is a typed view over the inherited DefaultDao, so setting it sets the
 * DAO used by the inherited operations.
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
    /// Promotion 业务实现类
    /// </summary>
    public class PromotionServiceImpl : BaseService<Promotion, IDataFilter, string>, IPromotionService
    {
        #region 内部辅助方法

        /// <summary>
        /// 获取主键字段列表
        /// </summary>
        /// <returns>主键字段列表(有顺序,按构造方法中定义的顺序)</returns>
        protected override IList<string> GetKeyFieldList()
        {
            // A fresh single-entry key list is built on each call.
            IList<string> idsList = new List<string>();
            idsList.Add("PromotionNo");
            return idsList;
        }

        #endregion

        #region 覆盖父类方法

        /// <summary>
        /// 更新促销信息
        /// </summary>
        /// <param name="entity">更新对象</param>
        public override void Update(Promotion entity)
        {
            // All three child deletions use entity.Id and run before base.Update, so a null entity
            // throws NullReferenceException before anything is deleted. If one deletion throws,
            // the later deletions and the base update are not reached.
            this.PromotionConditionDao.DeleteByPromotion(entity.Id);
            this.PromotionDatetimeDao.DeleteByPromotion(entity.Id);
            this.PromotionTargetDao.DeleteByPromotion(entity.Id);
            base.Update(entity);
        }

        #endregion

        #region Setters
        /// <summary>
        /// PromotionCondition 数据访问操作接口
        /// </summary>
        private IPromotionConditionDao PromotionConditionDao { get; set; }

        /// <summary>
        /// PromotionDatetime 数据访问操作接口
        /// </summary>
        private IPromotionDatetimeDao PromotionDatetimeDao { get; set; }

        /// <summary>
        /// PromotionTarget 数据访问操作接口
        /// </summary>
        private IPromotionTargetDao PromotionTargetDao { get; set; }

        /// <summary>
        /// Promotion 数据访问操作接口
        /// </summary>
        public IPromotionDao PromotionDao
        {
            get
            {
                // Throws InvalidCastException if DefaultDao holds an object that is not an
                // IPromotionDao.
                return (IPromotionDao)this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }
        #endregion
    }
}
