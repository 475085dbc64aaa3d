/*
 * Converts domain tares into middleware Tare records for AbstractGenericDataProxy, packing the
 * batch into a single Data object's Tare array. Name, weight and unit go into a nested
 * TareTareWeight object rather than onto the Tare itself.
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
    public class TareProxy : AbstractGenericDataProxy<Domain.Entity.Tare>
    {
        protected override string MiddlewareTypeName
        {
            get { return typeof(PRIRONOR.Common.Data.Tare).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(TareProxy));

        /// <summary>
        /// A null pList throws in the foreach; an empty one gives an empty Tare array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Tare> pList)
        {
            List<PRIRONOR.Common.Data.Tare> list = new List<PRIRONOR.Common.Data.Tare>();
            foreach (Domain.Entity.Tare p in pList)
            {
                // Only the id sits on the Tare record; everything descriptive is attached through
                // TareWeight below.
                PRIRONOR.Common.Data.Tare newP = new PRIRONOR.Common.Data.Tare
                {
                    ID = p.TareNo
                };
                PRIRONOR.Common.Data.TareTareWeight tareWeight = new TareTareWeight
                {
                    Name = p.TareName,
                    Value = (double)p.TareWeight,
                };
                // The unit code is set only when a unit of measure is attached; otherwise the
                // nested weight carries no unit code.
                if(p.UnitOfMeasure != null)
                {
                    tareWeight.UnitOfMeasureCode = p.UnitOfMeasure.Id;
                }
                newP.TareWeight = tareWeight;
                list.Add(newP);
            }

            PRIRONOR.Common.Data.Data d = new Data
            {
                Tare = list.ToArray()
            };
            return d;
        }

        protected override Domain.Entity.Tare ConvertData(MTArchOneData p)
        {
            Domain.Entity.Tare data = new Domain.Entity.Tare();

            return data;
        }
        #region API
        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> tareIdList, IList<Domain.Entity.Scale> scaleList)
        {
            string tareIds = string.Empty;
            return null;
        }

        #endregion
    }
}
