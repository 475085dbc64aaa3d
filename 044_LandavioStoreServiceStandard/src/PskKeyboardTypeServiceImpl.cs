/*
 * Service for PskKeyboardType entities. EnableDisable hands a list of ids and the wanted enabled
 * state to the DAO inside a transaction.
 */
using System;
using System.Collections.Generic;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
namespace Landavio.Store.Service.Standard
{
    public class PskKeyboardTypeServiceImpl : BaseService<PskKeyboardType, IDataFilter, String>, IPskKeyboardTypeService
    {		
        /// <summary>
        /// Typed view of DefaultDao; the setter replaces DefaultDao.
        /// </summary>
        public IPskKeyboardTypeDao PskKeyboardTypeDao
        {
            get{return (IPskKeyboardTypeDao)this.DefaultDao;}
            set{this.DefaultDao = value;}
        }
        [Transaction()]
        public void EnableDisable(IList<string> idList ,bool isEnabled)
        {
            PskKeyboardTypeDao.EnableDisable(idList, isEnabled);
        }
    }
}
