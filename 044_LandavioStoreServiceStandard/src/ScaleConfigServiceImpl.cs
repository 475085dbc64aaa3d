/*
 * Specializes the generic base service for ScaleConfig records keyed by string, declaring
 * ConfigName as the single key field and exposing the inherited DefaultDao through a typed
 * property.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Service;

namespace Landavio.Store.Service.Standard
{
    /// <summary>
    ///     称重配置服务实现类
    /// </summary>
    public class ScaleConfigServiceImpl : BaseService<ScaleConfig, IDataFilter, string>, IScaleConfigService
    {
        /// <summary>
        /// 获取主键字段名称列表
        /// </summary>
        /// <returns>主键字段名称列表</returns>
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> fieldList = new List<string>();
            fieldList.Add("ConfigName");
            return fieldList;
        }

        public IScaleConfigDao ScaleConfigDao
        {
            // A non-null DefaultDao that does not implement IScaleConfigDao makes this cast throw
            // InvalidCastException.
            get { return (IScaleConfigDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }
}
