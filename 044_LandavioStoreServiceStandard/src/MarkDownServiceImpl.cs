/*
 * Markdown service that inherits BaseService and exposes its DAO through a typed property.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Repository;

namespace Landavio.Store.Service.Standard
{
    public class MarkDownServiceImpl : BaseService<MarkDown, Domain.Filter.IDataFilter, string>, IMarkDownService
    {
        /// <summary>
        /// Both accessors go through DefaultDao, so the two names refer to the same object. The
        /// getter throws InvalidCastException if the assigned DAO is not an IMarkDownDao.
        /// </summary>
        public IMarkDownDao MarkDownDao { get { return (IMarkDownDao)this.DefaultDao; } set { this.DefaultDao = value; } }
    }
}
