/*
 * Service for HeadingFoot entities that takes its operations from BaseService and overrides only
 * GetKeyFieldList, naming HeadingFootType as the single key field.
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
    /// HeadingFoot 业务实现类
    /// </summary>
    public class HeadingFootServiceImpl : BaseService<HeadingFoot, IDataFilter, string>, IHeadingFootService
    {
        #region 内部辅助方法

        /// <summary>
        /// 获取主键字段列表
        /// </summary>
        /// <returns>主键字段列表(有顺序,按构造方法中定义的顺序)</returns>
        protected override IList<string> GetKeyFieldList()
        {
            // A new one-element list is built on each call, so changes a caller makes to it do not
            // carry over.
            IList<string> idsList = new List<string>();
            idsList.Add("HeadingFootType");
            return idsList;
        }

        #endregion
    }
}
