/*
 * Repository for report configurations that extends the generic Hibernate DAO for ReportConfig
 * with string keys, adding one bulk delete that removes every configuration belonging to a given
 * report script.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Spring.Stereotype;

namespace Landavio.Store.Repository.Hibernate
{
    /// <summary>
    /// 报表配置
    /// </summary>
    [Repository]
    public class ReportConfigHibernateDao : HibernateDao<ReportConfig, IDataFilter, string>, IReportConfigDao
    {
        public void DeleteByScript(string scriptId)
        {
            // An empty id deletes nothing.
            if (string.IsNullOrEmpty(scriptId)) return;
            // A single HQL bulk delete runs in the database, so matching rows are removed without
            // loading them into the session.
            CurrentSession
                .CreateQuery("delete from ReportConfig where ReportScript.Id = :scriptId")
                .SetString("scriptId", scriptId)
                .ExecuteUpdate();
        }
    }
}
