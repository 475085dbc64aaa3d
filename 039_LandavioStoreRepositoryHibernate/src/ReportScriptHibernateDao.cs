using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 报表脚本数据仓储
    /// </summary>
    [Repository]
    public class ReportScriptHibernateDao : HibernateDao<ReportScript, IDataFilter, string>, IReportScriptDao
    {
    }
}
