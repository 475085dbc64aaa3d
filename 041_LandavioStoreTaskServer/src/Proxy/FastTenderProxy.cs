/*
 * Converts domain fast tenders into the middleware's FastTender records and wraps them in a Data
 * object for AbstractGenericDataProxy. Each record carries the tender number and its amount. The
 * reverse conversion returns a new entity without reading its argument.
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
using FastTender = PRIRONOR.Common.Data.FastTender;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class FastTenderProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.FastTender>
    {
        protected override string MiddlewareTypeName
        {
            // Resolves to "FastTender", the middleware class name without namespace.
            get { return typeof(PRIRONOR.Common.Data.FastTender).Name; }
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(FastTenderProxy));

        protected override ILog Log
        {
            get { return FastTenderProxy.log; }
        }

        /// <summary>
        /// Produces one record per entity, in input order. An empty list yields an empty FastTender
        /// array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.FastTender> pList)
        {
            List<FastTender> fastTenderList = new List<FastTender>();
            FastTender fastTender;

            foreach (Domain.Entity.FastTender landavioFastTender in pList)
            {
                fastTender = new FastTender();
                fastTender.ID = landavioFastTender.TenderNo;
                // Amount receives TenderValue through an explicit cast to double. If TenderValue
                // is a decimal, values without an exact binary form, such as 0.1, are stored as
                // the nearest double.
                fastTender.Amount = (double)landavioFastTender.TenderValue;

                fastTenderList.Add(fastTender);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.FastTender = fastTenderList.ToArray();
            return data;
        }

        /// <summary>
        /// Ignores p and returns a default-constructed fast tender.
        /// </summary>
        protected override Domain.Entity.FastTender ConvertData(MTArchOneData p)
        {
            Domain.Entity.FastTender fastTender = new Domain.Entity.FastTender();

            return fastTender;
        }


        #region Delete

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> FastTenderIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }

        #endregion
    }
}
