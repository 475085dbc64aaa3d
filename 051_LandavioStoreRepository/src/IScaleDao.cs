/*
 * Declares data access for Scale. It adds deletion by entity keys, bulk enabling and disabling, a
 * key-type listing and two status updates that take different DTO types.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IScaleDao : IDao<Scale, IDataFilter, string>, ISupportBatchDao<Scale>
    {
        /// <summary>
        /// Takes whole Scale entities instead of id strings.
        /// </summary>
        void DeleteByKeys(IList<Scale> scaleList);
        /// <summary>
        /// One bool sets the state for the whole id list.
        /// </summary>
        void EnableDisable(IList<String> idList, bool isEnabled);
        /// <summary>
        /// Returns the key types as plain strings.
        /// </summary>
        IList<String> ListCurrentScaleKeyType();
        /// <summary>
        /// This overload takes ScaleStatusDto items.
        /// </summary>
        void UpdateStatus(IList<ScaleStatusDto> statusList);
        /// <summary>
        /// This overload takes ScaleUseStatusDto items. Overload resolution picks it from the
        /// list's element type.
        /// </summary>
        void UpdateStatus(IList<ScaleUseStatusDto> statusList);
    }
}
