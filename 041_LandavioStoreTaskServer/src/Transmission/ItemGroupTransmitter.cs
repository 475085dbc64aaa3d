/*
 * Holds five obsolete task runners built on AbstractGenericTaskRunner, one each for vendors, tax
 * rules, item groups, PSK keyboards and categories. Each runner reports its own logger and hands
 * the base class a freshly created proxy for its type. It fetches the rows to send from a service
 * assigned to its property from outside. The PSK runner narrows the filter before listing. The
 * category runner also overrides how received data is turned back into entities.
 */
using System;
using System.Collections.Generic;
using PRIRONOR.Common.Data;
using Landavio.Store.Domain.Entity;
using PRIRONOR.Common.Serialization;
using Landavio.Store.Service;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using Landavio.Store.TaskServer.Proxy;
using System.Xml.Serialization;
using MTData = PRIRONOR.Common.Data;
using log4net;
using Category = Landavio.Store.Domain.Entity.Category;
using TaxRule = Landavio.Store.Domain.Entity.TaxRule;

namespace Landavio.Store.TaskServer.Transmission
{
    [Obsolete]
    public class VendorTaskRunner : AbstractGenericTaskRunner<Vendor>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(VendorTaskRunner));

        /// <summary>
        /// Must be assigned before GetDataListToSend runs; the runner does no lookup of its own.
        /// </summary>
        public IVendorService VendorService { get; set; }

        protected override ILog Log { get { return log; } }

        protected override IDataProxy<Vendor> Proxy
        {
            // A new VendorProxy is created on every read of this property.
            get { return new VendorProxy(); }
        }

        protected override IList<Vendor> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            // The filter is passed to the service unchanged.
            var vendors = VendorService.List(filter); 
            return vendors;
        }
    }

    [Obsolete]
    public class TaxRuleTaskRunner : AbstractGenericTaskRunner<TaxRule>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TaxRuleTaskRunner));

        public ITaxRuleService TaxRuleService { get; set; }

        protected override ILog Log { get { return log; } }

        protected override IDataProxy<TaxRule> Proxy
        {
            get { return new TaxRuleProxy(); }
        }

        protected override IList<TaxRule> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            // Tax rules come straight from the service, with the filter unchanged.
            var TaxRules = TaxRuleService.List(filter);
            return TaxRules;
        }
    }

    [Obsolete]
    public class ItemGroupTaskRunner : AbstractGenericTaskRunner<PluGroup>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ItemGroupTaskRunner));

        public IPluGroupService PluGroupService { get; set; }

        protected override ILog Log { get { return log; } }

        protected override IDataProxy<PluGroup> Proxy
        {
            // Like the other runners, each read of Proxy returns a fresh ItemGroupProxy.
            get { return new ItemGroupProxy(); }
        }

        protected override IList<PluGroup> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            var PluGroups = PluGroupService.List(filter);
            return PluGroups;
        }
    }

    [Obsolete]
    public class PskKeyTaskRunner : AbstractGenericTaskRunner<PskKeyboard>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PskKeyTaskRunner));

        public IPskKeyboardService PskKeyboardService { get; set; }

        protected override ILog Log { get { return log; } }

        protected override IDataProxy<PskKeyboard> Proxy
        {
            get { return new PskKeyProxy(); }
        }

        protected override IList<PskKeyboard> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            // The filter must be a CommonFilter: any other type makes cFilter null, and reading
            // FieldList then throws. Only its field list is carried over, into a fresh
            // PskKeyboardFilter with isGetPskKey set to true.
            var cFilter = filter as CommonFilter;
            var pFilter = new PskKeyboardFilter() { FieldList = cFilter.FieldList, isGetPskKey = true };

            var PskKeys = PskKeyboardService.List(pFilter);
            return PskKeys;
        }
    }

    [Obsolete]
    public class CategoryTaskRunner : AbstractGenericTaskRunner<Category>
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CategoryTaskRunner));

        public ICategoryService CategoryService { get; set; }

        protected override ILog Log { get { return log; } }

        protected override IDataProxy<Category> Proxy
        {
            get { return new CategoryProxy(); }
        }

        protected override IList<Category> GetDataListToSend(TransExec exec, IDataFilter filter)
        {
            var category = CategoryService.List(filter);
            return category;
        }

        /// <summary>
        /// Always returns a new empty list whatever Data holds, so no categories are taken from
        /// received data.
        /// </summary>
        protected override IList<Category> RetrieveDataList(IList<PRIRONOR.Common.Data.MTArchOneData> Data)
        {
            IList<Category> result = new List<Category>();
            return result;
        }
    }
}
