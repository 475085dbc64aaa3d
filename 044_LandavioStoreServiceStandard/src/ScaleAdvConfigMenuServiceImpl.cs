/*
 * Serves ScaleAdvConfigMenu rows either as a flat list or as a hierarchy built by
 * ScaleAdvConfigMenu.BuildHierarchy. List applies a default MenuOrder sort and then builds the
 * tree only when the filter asks for it. GetTreeList builds the tree from a list the caller
 * supplies.
 */
using System.Collections.Generic;

using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;

using Spring.Transaction.Interceptor;

namespace Landavio.Store.Service.Standard
{

    public class ScaleAdvConfigMenuServiceImpl : BaseService<ScaleAdvConfigMenu, IDataFilter, string>, IScaleAdvConfigMenuService
    {
        /// <summary>
        /// 生成树形结构
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        [Transaction]
        public IList<ScaleAdvConfigMenu> GetTreeList(List<ScaleAdvConfigMenu> list)
        {
            // A null list comes back as null and an empty list comes back as the same empty
            // instance, with no tree building.
            if (list == null || list.Count == 0)
            {
                return list;
            }
            return ScaleAdvConfigMenu.BuildHierarchy(list);
        }


        /// <summary>
        /// 项目配置的菜单默认按菜单序号排序。
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="orders"></param>
        /// <returns></returns>
        [Transaction]
        public override IList<ScaleAdvConfigMenu> List(IDataFilter filter, IList<OrderByDto> orders)
        {
            // MenuOrder ascending is used only when the caller gives no orders; supplied orders
            // are passed through unchanged.
            if (orders == null || orders.Count == 0)
            {
                orders = new List<OrderByDto>();
                orders.Add(new OrderByDto { ColumnName = "MenuOrder", IsDesc = false });
            }

            IList<ScaleAdvConfigMenu> list = DefaultDao.List(filter, orders);
            // A null filter or any other filter type yields null here, so the flat list is
            // returned.
            ScaleAdvConfigMenuFilter advConfigMenuFilter = filter as ScaleAdvConfigMenuFilter;
            if (advConfigMenuFilter != null && advConfigMenuFilter.isGetTreeList)
            {
                return ScaleAdvConfigMenu.BuildHierarchy(list);
            }
            else
            {
                return list;
            }

        }
    }


}
