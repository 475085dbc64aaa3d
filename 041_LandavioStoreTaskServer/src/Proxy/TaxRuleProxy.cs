/*
 * Converts domain tax rules into middleware TaxRule records for AbstractGenericDataProxy and packs
 * them into a single Data object's TaxRule array. Each rule can carry up to two percentages,
 * tagged A and B, and only the ones that are set are sent.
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
    public class TaxRuleProxy : AbstractGenericDataProxy<Landavio.Store.Domain.Entity.TaxRule>
    {
        protected override string MiddlewareTypeName
        {
            get { return typeof(PRIRONOR.Common.Data.TaxRule).Name; }
        }

        protected override SysILog Log
        {
            get { return log; }
        }

        private static readonly SysILog log = SysLog4NetLog.GetLogger(typeof(TaxRuleProxy));

        /// <summary>
        /// A null pList throws in the foreach; an empty one gives an empty TaxRule array.
        /// </summary>
        protected override Data ConvertData(IList<Landavio.Store.Domain.Entity.TaxRule> pList)
        {
            List<PRIRONOR.Common.Data.TaxRule> list = new List<PRIRONOR.Common.Data.TaxRule>();
            
            foreach (Landavio.Store.Domain.Entity.TaxRule p in pList)
            {
                // ID and Name come straight from TaxNo and TaxName; only the percentages are
                // optional.
                PRIRONOR.Common.Data.TaxRule newP = new PRIRONOR.Common.Data.TaxRule
                {
                    ID = p.TaxNo,
                    Name = p.TaxName,
                };
                // Percentages are collected in the order A then B, so a rule with both yields a
                // two-entry array in that order.
                List<PRIRONOR.Common.Data.TaxRuleTaxPercent> percentList = new List<TaxRuleTaxPercent>();
                if (p.TaxPercentA != null)
                {
                    // Type holds the enum member's name as text, "A" here; for example,
                    // TaxPercentA 7.5 becomes an entry with Type "A" and Value 7.5.
                    TaxRuleTaxPercent prencentA = new TaxRuleTaxPercent
                    {
                        Type = TaxRuleTaxPercentType.A.ToString(),
                        Value = (double)p.TaxPercentA.Value,             
                    };
                    percentList.Add(prencentA);
                }
                if (p.TaxPercentB != null)
                {
                    TaxRuleTaxPercent prencentB = new TaxRuleTaxPercent
                    {
                        Type = TaxRuleTaxPercentType.B.ToString(),
                        Value = (double)p.TaxPercentB.Value,
                    };
                    percentList.Add(prencentB);
                }
                // With neither percentage set, TaxPercent is left unassigned rather than set to an
                // empty array.
                if(percentList.Count > 0)
                {
                    newP.TaxPercent = percentList.ToArray();
                }
                list.Add(newP);
            }

            PRIRONOR.Common.Data.Data d = new Data
            {
                TaxRule = list.ToArray()
            };

            return d;
        }

        protected override Landavio.Store.Domain.Entity.TaxRule ConvertData(MTArchOneData p)
        {
            Landavio.Store.Domain.Entity.TaxRule data = new Landavio.Store.Domain.Entity.TaxRule();

            return data;
        }

        #region API
        public ProxyResultDto Delete(Domain.Entity.Task t, IList<int> TaxRuleIdList, IList<Domain.Entity.Scale> scaleList)
        {
            string TaxRuleIds = string.Empty;
            return null;
        }

        #endregion
    }
}
