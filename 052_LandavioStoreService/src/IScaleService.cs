/*
 * Service contract for Scale entities that adds store, department and group tree lookups, enabling
 * or disabling by ids, a check for HasArchOneScales and two status updates.
 */
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    using Store = Landavio.Store.Domain.Entity.Store;

    public interface IScaleService : IService<Scale, IDataFilter, string>, ISupportBatchService<Scale>
    {
        /// <summary>
        /// The Store alias makes Store mean the entity class here rather than the Landavio.Store
        /// namespace.
        /// </summary>
        IList<Store> GetStoreTreeList();
        IList<Store> GetStoreDeptTreeList();
        IList<Store> GetStoreGroupTreeList();
        IList<Dept> GetDeptTreeList(string userId, string storeNo);
        IList<PluGroup> GetGroupTreeList(string userId, string storeNo);
        void EnableDisable(IList<string> idList, bool isEnabled);
        bool HasArchOneScales();
        /// <summary>
        /// The two UpdateStatus overloads differ only in the element type of the list,
        /// ScaleStatusDto or ScaleUseStatusDto.
        /// </summary>
        void UpdateStatus(IList<ScaleStatusDto> statusList);
        void UpdateStatus(IList<ScaleUseStatusDto> statusList);
    }
}
