/*
 * Converts domain extra-text entities into middleware ExtraText records, each carrying up to eight
 * indexed text lines, and wraps them in a Data object for AbstractGenericDataProxy. The eight
 * slots A to H are handled by identical blocks that differ only in the field read and the index
 * written. The reverse conversion returns a new entity without reading its argument.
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
using ExtraText = PRIRONOR.Common.Data.ExtraText;
using ETText = PRIRONOR.Common.Data.ETText;


namespace Landavio.Store.TaskServer.Proxy
{
    [Obsolete]
    public class EtProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.Et>
    {
        protected override string MiddlewareTypeName
        {
            // Resolves to "ExtraText", the simple middleware class name.
            get { return typeof(PRIRONOR.Common.Data.ExtraText).Name; }
        }

        /// <summary>
        /// Static, so one logger is shared by all EtProxy instances.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(EtProxy));

        protected override ILog Log
        {
            get { return EtProxy.log; }
        }

        /// <summary>
        /// Produces one ExtraText per entity, in input order; an empty list yields an empty array.
        /// The item variables are declared once but given new objects on each pass, so no object is
        /// shared between records.
        /// </summary>
        protected override Data ConvertData(IList<Domain.Entity.Et> pList)
        {
            List<ExtraText> etList = new List<ExtraText>();
            ExtraText et;
            List<ETText> texts;
            ETText itemA;
            ETText itemB;
            ETText itemC;
            ETText itemD;
            ETText itemE;
            ETText itemF;
            ETText itemG;
            ETText itemH;

            foreach (Domain.Entity.Et landavioEt in pList)
            {
                et = new ExtraText();
                et.ID = landavioEt.EtNo;

                // DeptNo is optional; when it is null, DepartmentID keeps its default.
                if (landavioEt.DeptNo.HasValue)
                {
                    et.DepartmentID = landavioEt.DeptNo.Value;
                }

                // A fresh list for each entity keeps lines from carrying over into the next
                // record.
                texts = new List<ETText>();
                // Slot A is Index 0 and slot H is Index 7. Null or empty texts are skipped, so
                // indexes can have gaps: with only TextA and TextC set, ETTexts holds two entries
                // with Index 0 and 2.
                if (!string.IsNullOrEmpty(landavioEt.TextA))
                {
                    itemA = new ETText();
                    itemA.Index = 0;
                    itemA.Value = landavioEt.TextA;
                    // The font size is optional. Setting FontSizeSpecified makes XmlSerializer
                    // write FontSize only when a size was given; otherwise the element is omitted
                    // rather than sent as zero.
                    if (landavioEt.FontSizeA.HasValue)
                    {
                        itemA.FontSize = landavioEt.FontSizeA.Value;
                        itemA.FontSizeSpecified = true;
                    }
                    texts.Add(itemA);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextB))
                {
                    itemB = new ETText();
                    itemB.Index = 1;
                    itemB.Value = landavioEt.TextB;
                    if (landavioEt.FontSizeB.HasValue)
                    {
                        itemB.FontSize = landavioEt.FontSizeB.Value;
                        itemB.FontSizeSpecified = true;
                    }
                    texts.Add(itemB);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextC))
                {
                    itemC = new ETText();
                    itemC.Index = 2;
                    itemC.Value = landavioEt.TextC;
                    if (landavioEt.FontSizeC.HasValue)
                    {
                        itemC.FontSize = landavioEt.FontSizeC.Value;
                        itemC.FontSizeSpecified = true;
                    }
                    texts.Add(itemC);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextD))
                {
                    itemD = new ETText();
                    itemD.Index = 3;
                    itemD.Value = landavioEt.TextD;
                    if (landavioEt.FontSizeD.HasValue)
                    {
                        itemD.FontSize = landavioEt.FontSizeD.Value;
                        itemD.FontSizeSpecified = true;
                    }
                    texts.Add(itemD);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextE))
                {
                    itemE = new ETText();
                    itemE.Index = 4;
                    itemE.Value = landavioEt.TextE;
                    if (landavioEt.FontSizeE.HasValue)
                    {
                        itemE.FontSize = landavioEt.FontSizeE.Value;
                        itemE.FontSizeSpecified = true;
                    }
                    texts.Add(itemE);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextF))
                {
                    itemF = new ETText();
                    itemF.Index = 5;
                    itemF.Value = landavioEt.TextF;
                    if (landavioEt.FontSizeF.HasValue)
                    {
                        itemF.FontSize = landavioEt.FontSizeF.Value;
                        itemF.FontSizeSpecified = true;
                    }
                    texts.Add(itemF);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextG))
                {
                    itemG = new ETText();
                    itemG.Index = 6;
                    itemG.Value = landavioEt.TextG;
                    if (landavioEt.FontSizeG.HasValue)
                    {
                        itemG.FontSize = landavioEt.FontSizeG.Value;
                        itemG.FontSizeSpecified = true;
                    }
                    texts.Add(itemG);
                }

                if (!string.IsNullOrEmpty(landavioEt.TextH))
                {
                    itemH = new ETText();
                    itemH.Index = 7;
                    itemH.Value = landavioEt.TextH;
                    if (landavioEt.FontSizeH.HasValue)
                    {
                        itemH.FontSize = landavioEt.FontSizeH.Value;
                        itemH.FontSizeSpecified = true;
                        
                    }
                    texts.Add(itemH);
                }

                // An entity whose eight texts are all empty still produces a record, with an empty
                // ETTexts array.
                et.ETTexts = texts.ToArray();
                etList.Add(et);
            }

            Data data = new PRIRONOR.Common.Data.Data();
            data.ExtraText = etList.ToArray();
            return data;
        }

        /// <summary>
        /// p is not read; the result is a default-constructed entity.
        /// </summary>
        protected override Domain.Entity.Et ConvertData(MTArchOneData p)
        {
            Domain.Entity.Et et = new Domain.Entity.Et();

            return et;
        }

        

        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> EtIdList, IList<Domain.Entity.Scale> scaleList)
        {
            return null;
        }
    }
}
