/*
 * Declares data access for PskKeyboard. It adds one query that returns key content lists for
 * chosen key types.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Repository
{
    public interface IPskKeyboardDao : IDao<PskKeyboard, IDataFilter, string>, ISupportBatchDao<PskKeyboard>
    {
        /// <summary>
        /// Filters by a list of PskKeyTypeEnum values and one scale subtype string, and returns
        /// KeyContentList items.
        /// </summary>
        IList<KeyContentList> GetFunctionList(IList<PskKeyTypeEnum> TypeList, string ScaleSubType);
    }
}
