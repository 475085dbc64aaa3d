/*
 * Converts domain discount entities into the PRIRONOR middleware Data payload by plugging into
 * AbstractGenericDataProxy. The class overrides MiddlewareTypeName, Log and the list-to-Data
 * ConvertData overload. Each discount becomes one middleware Discount record, and the whole batch
 * travels in a single Data object's Discount array.
 */
using System;
using System.Collections.Generic;
using Landavio.Store.Domain.Entity;
using Landavio.Store.TaskServer.Dto;
using PRIRONOR.Common.Data;
using SysILog = log4net.ILog;
using SysLog4NetLog = log4net.LogManager;

namespace Landavio.Store.TaskServer.Proxy
{
	[Obsolete]
    public class DiscountProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Discount>
    {
        protected override string MiddlewareTypeName
        {
            // Only the short type name is returned, so the value is "Discount" without its
            // namespace.
            get { return typeof(PRIRONOR.Common.Data.Discount).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(DiscountProxy));

        /// <summary>
        /// pList must not be null, since foreach over null throws; an empty list yields a Data
        /// whose Discount array is empty.
        /// </summary>
        protected override Data ConvertData(IList<Landavio.Store.Domain.Entity.Discount> pList)
        {
            List<PRIRONOR.Common.Data.Discount> list = new List<PRIRONOR.Common.Data.Discount>();
            foreach (Landavio.Store.Domain.Entity.Discount p in pList)
            {
                // ID and Name copy DiscountNo and DiscountName directly, and DiscountValue goes
                // through an explicit double cast.
                PRIRONOR.Common.Data.Discount newP = new PRIRONOR.Common.Data.Discount
                {
                    ID = p.DiscountNo,
                    Name = p.DiscountName,
                    Value = (double)p.DiscountValue,
                };
                // The type id is copied only when a discount type is attached; otherwise Type
                // keeps the middleware object's default.
                if(p.DiscountType != null)
                {
                    newP.Type = p.DiscountType.Id;
                }
                
                list.Add(newP);
            }

            PRIRONOR.Common.Data.Data d = new Data
            {
                Discount = list.ToArray()
            };
            return d;
        }

        protected override Landavio.Store.Domain.Entity.Discount ConvertData(MTArchOneData p)
        {
            Landavio.Store.Domain.Entity.Discount data = new Landavio.Store.Domain.Entity.Discount();

            return data;
        }

        #region API
        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> DiscountIdList, IList<Domain.Entity.Scale> scaleList)
        {
            string DiscountIds = string.Empty;
            return null;
        }

        #endregion
    }
}
