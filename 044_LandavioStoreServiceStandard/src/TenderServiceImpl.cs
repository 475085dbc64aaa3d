/*
 * Exposes BaseService operations for Tender and overrides the key-field list the base class
 * consults, returning a new single-entry list naming TenderNo on each call.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Service.Standard
{
    public class TenderServiceImpl : BaseService<Tender, IDataFilter, String>, ITenderService
    {
        protected override IList<string> GetKeyFieldList()
        {
            IList<string> list = new List<string>();
            list.Add("TenderNo");
            return list;
        }
    }
}
