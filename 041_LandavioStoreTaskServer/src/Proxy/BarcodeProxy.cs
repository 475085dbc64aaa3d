/*
 * Turns domain barcode definitions into the middleware's Barcode array, wrapped in a Data object,
 * as one of the typed proxies built on AbstractGenericDataProxy. The overrides give the base class
 * the middleware type name, a per-class logger and two converters. Only the list-to-Data direction
 * copies fields; the reverse conversion returns a fresh entity without reading its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Data;
using log4net;
using System.Xml.Serialization;
using Data = PRIRONOR.Common.Data.Data;
using Barcode = PRIRONOR.Common.Data.Barcode;
using Landavio.Store.TaskServer.Dto;

namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class BarcodeProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Barcode>
    {
        /// <summary>
        /// typeof(...).Name is the simple class name without namespace, so this yields "Barcode".
        /// </summary>
        protected override string MiddlewareTypeName
        {
            get { return typeof(PRIRONOR.Common.Data.Barcode).Name; }
        }

        /// <summary>
        /// Static, so there is one logger per proxy class, shared by every instance and named after
        /// BarcodeProxy.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(BarcodeProxy));

        protected override ILog Log
        {
            get { return BarcodeProxy.log; }
        }

        /// <summary>
        /// Produces one Barcode per entity, in input order. An empty list yields Data with an
        /// empty, non-null Barcode array.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Barcode> pList)
        {
            List<Barcode> barcodeList = new List<Barcode>();
            Barcode barcode;

            foreach (Domain.Entity.Barcode landavioBarcode in pList)
            {
                barcode = new Barcode();
                barcode.ID = landavioBarcode.BarcodeNo;
                barcode.Description = landavioBarcode.BarcodeName;
                // BarcodeFormat is read without a null check, so each entity needs a format. It is
                // sent in upper case, so "ab" becomes "AB".
                barcode.Definition = landavioBarcode.BarcodeFormat.ToUpper();

                if (landavioBarcode.BarcodeType != null)
                {
                    barcode.Symbology = landavioBarcode.BarcodeType.Id;
                }

                if (landavioBarcode.Parity != null)
                {
                    barcode.Parity = landavioBarcode.Parity.Id;
                }

                // Each offset is optional. Setting the matching Specified flag makes XmlSerializer
                // emit the value, so a null offset is left out rather than sent as zero.
                if (landavioBarcode.OffsetItemNo.HasValue)
                {
                    barcode.ItemNoShift = landavioBarcode.OffsetItemNo.Value;
                    barcode.ItemNoShiftSpecified = true;
                }

                if (landavioBarcode.OffsetTotal.HasValue)
                {
                    barcode.TotalShift = landavioBarcode.OffsetTotal.Value;
                    barcode.TotalShiftSpecified = true;
                }

                if (landavioBarcode.OffsetWeight.HasValue)
                {
                    barcode.WeightShift = landavioBarcode.OffsetWeight.Value;
                    barcode.WeightShiftSpecified = true;
                }

                if (landavioBarcode.OffsetCount.HasValue)
                {
                    barcode.CountShift = landavioBarcode.OffsetCount.Value;
                    barcode.CountShiftSpecified = true;
                }
   
                if (landavioBarcode.OffsetPrice.HasValue)
                {
                    barcode.PriceShift = landavioBarcode.OffsetPrice.Value;
                    barcode.PriceShiftSpecified = true;
                }

                barcodeList.Add(barcode);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.Barcode = barcodeList.ToArray();
            return data;
        }

        protected override Domain.Entity.Barcode ConvertData(MTArchOneData p)
        {
            Domain.Entity.Barcode barcode = new Domain.Entity.Barcode();

            return barcode;
        }

        

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> barcodeIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
    
}
