/*
 * Converts domain general label formats into the middleware's GeneralLabelFormat records and wraps
 * them in a Data object for AbstractGenericDataProxy. Only the label number is transferred. The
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
using GeneralLabelFormat = PRIRONOR.Common.Data.GeneralLabelFormat;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class GeneralLabelFormatProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.GeneralLabelFormat>
    {
        protected override string MiddlewareTypeName
        {
            // Resolves to "GeneralLabelFormat", the simple name of the middleware class.
            get { return typeof(PRIRONOR.Common.Data.GeneralLabelFormat).Name; }
        }

        /// <summary>
        /// Static, so every GeneralLabelFormatProxy instance writes to the same logger.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(GeneralLabelFormatProxy));

        protected override ILog Log
        {
            get { return GeneralLabelFormatProxy.log; }
        }

        /// <summary>
        /// Produces one record per entity, in input order, with only LabelNo copied; all other
        /// middleware fields stay at their defaults. An empty list gives an empty array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.GeneralLabelFormat> pList)
        {
            List<GeneralLabelFormat> generalLabelFormatList = new List<GeneralLabelFormat>();
            GeneralLabelFormat generalLabelFormat;

            foreach (Domain.Entity.GeneralLabelFormat landavioGeneralLabelFormat in pList)
            {
                generalLabelFormat = new GeneralLabelFormat();
                generalLabelFormat.LabelNo = landavioGeneralLabelFormat.LabelNo;

                generalLabelFormatList.Add(generalLabelFormat);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.GeneralLabelFormat = generalLabelFormatList.ToArray();
            return data;
        }

        /// <summary>
        /// p is not read; the result is a default-constructed label format.
        /// </summary>
        protected override Domain.Entity.GeneralLabelFormat ConvertData(MTArchOneData p)
        {
            Domain.Entity.GeneralLabelFormat GeneralLabelFormat = new Domain.Entity.GeneralLabelFormat();

            return GeneralLabelFormat;
        }

        

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> GeneralLabelFormatIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
}
