/*
 * Repository for report filter conditions that extends the generic Hibernate DAO for ReportFilter
 * with string keys, adding one bulk delete that removes every filter belonging to a given report
 * script.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 报表过滤条件
    /// </summary>
    [Repository]
    public class ReportFilterHibernateDao : HibernateDao<ReportFilter, IDataFilter, string>, IReportFilterDao
    {
        public void DeleteByScript(string scriptId)
        {
            // An empty id deletes nothing.
            if (string.IsNullOrEmpty(scriptId)) return;
            // The filter is on the script association's id, so every filter of that script goes in
            // one statement.
            CurrentSession
                .CreateQuery("delete from ReportFilter where ReportScript.Id = :scriptId")
                .SetString("scriptId", scriptId)
                .ExecuteUpdate();
        }
    }
}
