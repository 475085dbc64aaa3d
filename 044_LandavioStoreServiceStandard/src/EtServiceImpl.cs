/*
 * Service for Et entities that takes its operations from BaseService and overrides only
 * GetKeyFieldList, declaring a two-field key.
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
    /// Et 业务实现类
    /// </summary>
    public class EtServiceImpl : BaseService<Et, IDataFilter, string>, IEtService
    {
        #region 内部辅助方法

        /// <summary>
        /// 获取主键字段列表
        /// </summary>
        /// <returns>主键字段列表(有顺序,按构造方法中定义的顺序)</returns>
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> idsList = new List<string>();
            // EtNo is added before DeptNo, and the list is ordered, so swapping these two lines
            // changes the key order callers see.
            idsList.Add("EtNo");
            idsList.Add("DeptNo");
            return idsList;
        }

        #endregion
    }
}
