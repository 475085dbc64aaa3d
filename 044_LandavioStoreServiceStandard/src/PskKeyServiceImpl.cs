/*
 * Service for PskKey entities. Its one added operation, DeleteByPages, passes a list of page ids
 * straight to the PskKey DAO inside a transaction.
 */
using System;
using System.Collections.Generic;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
namespace Landavio.Store.Service.Standard
{
    public class PskKeyServiceImpl : BaseService<PskKey, IDataFilter, String>, IPskKeyService
    {
        public IPskKeyDao PskKeyDao
        {
            get { return (IPskKeyDao)this.DefaultDao; }
            set { this.DefaultDao = value; }
        }
        [Transaction()]
        public void DeleteByPages(IList<string> pageIds)
        {
            this.PskKeyDao.DeleteByPages(pageIds);
        }
    }
}
