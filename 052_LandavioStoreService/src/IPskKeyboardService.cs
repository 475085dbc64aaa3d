/*
 * Service contract for PskKeyboard entities that adds a function-list lookup by key types and a
 * scale subtype string.
 */
using System.Collections.Generic;
using Landavio.Store.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service
{
    public interface IPskKeyboardService : IService<PskKeyboard, IDataFilter, string>, ISupportBatchService<PskKeyboard>
    {
        IList<KeyContentList> GetFunctionList(IList<PskKeyTypeEnum> TypeList, string ScaleSubType);
    }
}
