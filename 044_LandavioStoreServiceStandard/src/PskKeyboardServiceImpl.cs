/*
 * Service for PskKeyboard entities. It uses KeyboardName as the key field and fetches key content
 * lists through the keyboard DAO.
 */
using System;
using System.Collections.Generic;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
using Landavio.Store.Common;
namespace Landavio.Store.Service.Standard
{

    public class PskKeyboardServiceImpl : BaseService<PskKeyboard, IDataFilter, String>, IPskKeyboardService
    {		
        public IPskKeyboardDao PskKeyboardDao
        {
            get{return (IPskKeyboardDao)this.DefaultDao;}
            set{this.DefaultDao = value;}
        }

        /// <summary>
        /// Overrides the base key list with KeyboardName alone.
        /// </summary>
        protected override IList<String> GetKeyFieldList()
        {
            IList<String> KeyFieldList = new List<String>();
            KeyFieldList.Add("KeyboardName");
            return KeyFieldList;
        }

        /// <summary>
        /// Passes the key types and scale subtype to the DAO unchanged and returns its result as it
        /// is.
        /// </summary>
        [Transaction()]
        public IList<Domain.Business.KeyContentList> GetFunctionList(IList<PskKeyTypeEnum> TypeList, string ScaleSubType)
        {
            IList<Domain.Business.KeyContentList> KeyContentLists = PskKeyboardDao.GetFunctionList(TypeList, ScaleSubType);
            return KeyContentLists;
        } 
    }
}
