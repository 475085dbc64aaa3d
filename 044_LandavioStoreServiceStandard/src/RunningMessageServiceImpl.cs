/*
 * Exposes BaseService operations for RunningMessage and overrides the key-field list the base
 * class consults, naming FolderNo as the single key field.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class RunningMessageServiceImpl : BaseService<RunningMessage, IDataFilter, String>, IRunningMessageService 
    {
        /**
        * 客户化处理，表的唯一健
        */
        protected override IList<string> GetKeyFieldList()
        {
            // A new list is built on each call, so a caller changing it cannot alter later
            // results.
            IList<string> list = new List<string>();
            list.Add("FolderNo");
            return list;
        }
    }
}
