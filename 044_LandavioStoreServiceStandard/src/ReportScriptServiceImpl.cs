/*
 * Provides the BaseService operations for ReportScript and changes only Update. Before the base
 * update runs, the filter and config rows tied to the script's Id are deleted.
 */
using System;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class ReportScriptServiceImpl : BaseService<ReportScript, IDataFilter, String>, IReportScriptService
    {
        public override void Update(ReportScript entity)
        {
            ReportFilterDao.DeleteByScript(entity.Id);
            ReportConfigDao.DeleteByScript(entity.Id);

            // The deletes come first, so whatever base.Update writes for this script lands after
            // the old rows are gone.
            base.Update(entity);
        }

        private IReportFilterDao ReportFilterDao { get; set; }

        private IReportConfigDao ReportConfigDao { get; set; }

        /// <summary>
        /// This is a typed cast of DefaultDao, so the base class and this property share one DAO
        /// instance.
        /// </summary>
        public IReportScriptDao ReportScriptDao
        {
            get { return (IReportScriptDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
