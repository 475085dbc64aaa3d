/*
 * Service for PskPage entities built on BaseService. Create numbers a new page one past the
 * highest page number of its keyboard, so the page lands last, then stores it through the DAO.
 * DeleteByLayer and UpdatePageName pass straight through to IPskPageDao. The PskPageDao property
 * reads and writes the inherited DefaultDao.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain;
using Spring.Transaction.Interceptor;
using System.IO;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// PskPage 业务实现类
    /// </summary>
    public class PskPageServiceImpl : BaseService<PskPage, IDataFilter, string>, IPskPageService
    {
        #region 覆盖父类方法

        /// <summary>
        /// 创建新PSK Page
        /// </summary>
        /// <param name="entity">新建对象</param>
        /// <returns>新建PSK Page的ID</returns>
        public override string Create(PskPage entity)
        {
            //设置排序号
            int currentMaxOrderNo = this.PskPageDao.GetMaxPageNo(entity.Keyboard.Id);
            // Example: if the keyboard's highest page number is 4, the new page gets 5.
            // entity.Keyboard must be non-null, or reading its Id above throws.
            entity.PageNo = currentMaxOrderNo + 1;

            //新Page排在最后
            return ((IDao<PskPage, IDataFilter, string>)this.PskPageDao).Create(entity);
        }

        #endregion

        #region 实现接口类方法

        /// <summary>
        /// 按页面ID和层号删除
        /// </summary>
        /// <param name="pageId">页面ID</param>
        /// <param name="layerNo">层号</param>
        [Transaction]
        public void DeleteByLayer(string pageId, int layerNo)
        {
            // Deletion by page and layer is left entirely to the DAO, with no check on pageId or
            // layerNo here.
            this.PskPageDao.DeleteByLayer(pageId, layerNo);
        }


        /// <summary>
        /// 更新页面名称
        /// </summary>
        /// <param name="entity">页面对象</param>
        [Transaction]
        public void UpdatePageName(PskPage entity)
        {
            this.PskPageDao.UpdatePageName(entity);
        }
        #endregion

        #region Setters
        /// <summary>
        /// PskPage数据访问层对象
        /// </summary>
        public IPskPageDao PskPageDao
        {
            get
            {
                // Throws InvalidCastException if DefaultDao holds an object that is not an
                // IPskPageDao.
                return (IPskPageDao)this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }
        #endregion
    }
}
