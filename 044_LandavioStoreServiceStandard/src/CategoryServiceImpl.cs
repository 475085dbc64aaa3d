/*
 * Category service that inherits BaseService and names CategoryNo as the key field for its folder
 * operations.
 */
using System.Collections.Generic;

using Landavio.Store.Domain.Entity;

namespace Landavio.Store.Service.Standard
{
    public class CategoryServiceImpl : BaseService<Category, Domain.Filter.IDataFilter, string>, ICategoryService

    {
        /// <summary>
        /// 返回key键
        /// </summary>
        protected override IList<string> GetKeyFieldList()
        {
            // A new list is built on each call; BaseService uses it for folder switching and
            // intersect deletion.
            IList<string> keyList = new List<string>();
            keyList.Add("CategoryNo");
            return keyList;
        }
    }
}
