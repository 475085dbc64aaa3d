/*
 * Service contract for Plu entities that adds a name lookup by folder and PLU number to the shared
 * operations.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPluService : IService<Plu, IDataFilter, string>, ISupportBatchService<Plu>
    {
        String GetName(int folderNo, int pluNo);
        /// <summary>
        /// ListSub takes the same filter, ordering and paging arguments as the paged List of
        /// IService.
        /// </summary>
        IList<Plu> ListSub(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page);
    }
}
