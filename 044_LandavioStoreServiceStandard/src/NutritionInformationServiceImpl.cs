/*
 * Service for NutritionInformation entities on top of BaseService, keyed by NutritionNo. Update
 * first deletes the record's nutrient lines and serving lines through two extra DAOs, then hands
 * the entity to the base update. The NutritionInformationDao property is a typed view over the
 * inherited DefaultDao, so assigning it sets the DAO used by the inherited operations.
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
    /// NutritionInformation 业务实现类
    /// </summary>
    public class NutritionInformationServiceImpl : BaseService<NutritionInformation, IDataFilter, string>, INutritionInformationService
    {
        #region 内部辅助方法

        /// <summary>
        /// 获取主键字段列表
        /// </summary>
        /// <returns>主键字段列表(有顺序,按构造方法中定义的顺序)</returns>
        protected override IList<string> GetKeyFieldList()
        {
            // The single key field NutritionNo is returned in a new list on each call.
            IList<string> idsList = new List<string>();
            idsList.Add("NutritionNo");
            return idsList;
        }

        #endregion

        #region 覆盖父类方法

        /// <summary>
        /// 修改营养成分资料信息
        /// </summary>
        /// <param name="entity">修改对象</param>
        public override void Update(NutritionInformation entity)
        {
            // Both child deletions run before base.Update and use entity.Id, so entity must be
            // non-null with its Id set; a null entity throws NullReferenceException here. If the
            // first deletion throws, the second deletion and the base update are not reached.
            this.NutritionNutrientLineDao.DeleteByNutrition(entity.Id);
            this.NutritionServingLineDao.DeleteByNutrition(entity.Id);
            base.Update(entity);
        }

        #endregion

        #region Setters
        /// <summary>
        /// NutritionNutrientLine 数据访问操作接口
        /// </summary>
        private INutritionNutrientLineDao NutritionNutrientLineDao { get; set; }

        /// <summary>
        /// NutritionServingLine 数据访问操作接口
        /// </summary>
        private INutritionServingLineDao NutritionServingLineDao { get; set; }

        /// <summary>
        /// NutritionInformation 数据访问操作接口
        /// </summary>
        public INutritionInformationDao NutritionInformationDao
        {
            get
            {
                // Throws InvalidCastException if DefaultDao holds an object that is not an
                // INutritionInformationDao.
                return (INutritionInformationDao)this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }

        #endregion
    }
}
