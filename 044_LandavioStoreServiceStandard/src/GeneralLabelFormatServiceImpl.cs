/*
 * Service for GeneralLabelFormat entities built on BaseService whose only customization is naming
 * LabelType as the single key field through GetKeyFieldList.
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
    /// GeneralLabelFormat 业务实现类
    /// </summary>
    public class GeneralLabelFormatServiceImpl : BaseService<GeneralLabelFormat, IDataFilter, string>, IGeneralLabelFormatService
    {
        #region 内部辅助方法

        /// <summary>
        /// 获取主键字段列表
        /// </summary>
        /// <returns>主键字段列表(有顺序,按构造方法中定义的顺序)</returns>
        protected override IList<string> GetKeyFieldList()
        {
            // A fresh one-element list is returned on each call, so no caller can change the key
            // definition for later calls.
            IList<string> idsList = new List<string>();
            idsList.Add("LabelType");
            return idsList;
        }

        #endregion
    }
}
