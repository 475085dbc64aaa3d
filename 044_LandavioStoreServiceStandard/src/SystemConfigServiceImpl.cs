/*
 * Keeps the stored system configuration and the SystemConfigSettings singleton in step.
 * LoadConfigs copies the DAO's listed rows into the singleton. Update writes rows through the DAO
 * and then to the singleton.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Business;
using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{
    public class SystemConfigServiceImpl : BaseService<SystemConfig, IDataFilter, string>, ISystemConfigService
    {
        [Transaction]
        public void LoadConfigs()
        {
            SystemConfigSettings.Instance.Update(SystemConfigDao.List(null, null));
        }

        public ISystemConfigDao SystemConfigDao
        {
            get
            {
                return base.DefaultDao as ISystemConfigDao;
            }
            set
            {
                base.DefaultDao = value;
            }
        }

        /// <summary>
        /// 保存配置设置
        /// </summary>
        [Transaction]
        public override void Update(IList<SystemConfig> settings)
        {
            // Null or empty input returns early, so neither the DAO nor the singleton is touched.
            if (settings == null || settings.Count == 0)
            {
                return;
            }

            // The database write comes first, so if it throws, the singleton keeps its old values.
            SystemConfigDao.Update(settings);
            SystemConfigSettings.Instance.Update(settings);//更新静态变量
        }
    }
}
