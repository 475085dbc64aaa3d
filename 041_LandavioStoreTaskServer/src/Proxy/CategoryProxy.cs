/*
 * Converts domain categories into the middleware's Category records and packs them into a Data
 * object for AbstractGenericDataProxy. Only the number and name are copied. The reverse conversion
 * returns a new entity without reading its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using log4net;
using Landavio.Store.Service;
using Spring.Context;
using Spring.Context.Support;
using System.Xml.Serialization;
using Data = PRIRONOR.Common.Data.Data;
using Landavio.Store.TaskServer.Dto;
using Category = PRIRONOR.Common.Data.Category;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class CategoryProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Category>
    {
        protected override string MiddlewareTypeName
        {
            // Resolves to "Category", the simple name of the middleware class.
            get { return typeof(PRIRONOR.Common.Data.Category).Name; }
        }

        /// <summary>
        /// Static, so one logger serves every CategoryProxy instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(CategoryProxy));

        protected override ILog Log
        {
            get { return CategoryProxy.log; }
        }

        /// <summary>
        /// Produces one record per entity, in input order. An empty list gives an empty, non-null
        /// Category array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Category> pList)
        {
            List<Category> categoryList = new List<Category>();
            Category category;

            foreach (Domain.Entity.Category landavioCategory in pList)
            {
                category = new Category();
                category.ID = landavioCategory.CategoryNo;
                category.Name = landavioCategory.CategoryName;

                categoryList.Add(category);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.Category = categoryList.ToArray();
            return data;
        }

        /// <summary>
        /// p is not read; the result is a default-constructed category.
        /// </summary>
        protected override Domain.Entity.Category ConvertData(MTArchOneData p)
        {
            Domain.Entity.Category customer = new Domain.Entity.Category();

            return customer;
        }

       

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> CategoryIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
}
