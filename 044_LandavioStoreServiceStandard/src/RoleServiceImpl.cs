/*
 * Wraps BaseService for Role so that page restrictions stored through RoleDao are removed when
 * roles are deleted or given all access. Both the single and batch updates check AccessAllB before
 * calling the base update. RoleDao is a cast view of the same DefaultDao the base class uses.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Service;
using Landavio.Store.Repository;
using Landavio.Store.Domain.Filter;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Business;

namespace Landavio.Store.Service.Standard
{
    public class RoleServiceImpl : BaseService<Role, IDataFilter, String>, IRoleService
    {
        public override void Update(Role entity)
        {
            //勾选了全部权限 则将Page限制表删除
            if (entity.AccessAllB == 1)
            {
                RoleDao.DeletePages(new List<string>() {entity.Id});
                // Nulling Pages hands base.Update a role with no page list, matching the pages
                // just deleted.
                entity.Pages = null;
            }

            base.Update(entity);
        }

        public override void Update(IList<DataFieldDto> fields, List<string> ids)
        {
            // Any AccessAllB field equal to 1 clears pages for every id. For example, fields
            // {AccessAllB=1, Name} with ids {a, b} delete the pages of a and b, then update both
            // roles.
            foreach (var item in fields)
            {
                //批量修改 勾选了全部权限 则将对应Page限制表删除
                if (item.FieldName == "AccessAllB" && (Int16)item.DataValue == 1)
                {
                    RoleDao.DeletePages(ids);
                }
            }
 
            base.Update(fields, ids);
        }

        /// <summary>
        /// The roles' page restrictions are deleted first, so the roles themselves can go.
        /// </summary>
        [Transaction]
        public override void Delete(IList<String> ids)
        {
            // The [Transaction] attribute groups the page delete and the role delete as one unit
            // of work.
            RoleDao.DeletePages(new List<string>(ids));
            base.Delete(ids);
        }

        [Transaction]
        public IList<Role> ListSub()
        {
            return RoleDao.ListSub();
        }

        /// <summary>
        /// Getter casts DefaultDao; setter replaces it for the base class too.
        /// </summary>
        public IRoleDao RoleDao
        {
            get { return (IRoleDao)DefaultDao; }
            set { DefaultDao = value; }
        }
    }


}
