/*
 * Service for ImportTransType entities based on BaseService that adds only a typed
 * ImportTransTypeDao property. That property reads and writes the inherited DefaultDao rather than
 * keeping its own field.
 */
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;
using Landavio.Store.Domain;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    /// ImportTransType 业务实现类
    /// </summary>
    public class ImportTransTypeServiceImpl : BaseService<ImportTransType, IDataFilter, string>, IImportTransTypeService
    {
        #region Setters
        /// <summary>
        /// ImportTransType数据访问层对象
        /// </summary>
        public IImportTransTypeDao ImportTransTypeDao
        {
            get
            {
                // Throws InvalidCastException if DefaultDao was set to an object that does not
                // implement IImportTransTypeDao.
                return (IImportTransTypeDao)this.DefaultDao;
            }
            set
            {
                this.DefaultDao = value;
            }
        }
        #endregion
    }
}
