/*
 * Provides PLU item operations that add price-change logging and time-slot price text on top of
 * the generic service. Update reads a snapshot of selected columns for the target ids, runs the
 * base update, reads the same columns again, and hands both snapshots to PluDao.CreateToPriceLog.
 * SQLList fills the PriceStaggerA to PriceStaggerF strings from PluStaggerPriceDao for whichever
 * of those fields the caller asked for. ListSub counts first, so an empty result costs one query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Spring.Transaction.Interceptor;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Repository;
namespace Landavio.Store.Service.Standard
{
    public class PluServiceImpl : BaseService<Plu, IDataFilter, String>, IPluService
    {
        /// <summary>
        /// Typed view of DefaultDao. The setter replaces DefaultDao, and the getter's cast fails if
        /// DefaultDao is not an IPluDao.
        /// </summary>
        public IPluDao PluDao
        {
            get { return (IPluDao)this.DefaultDao; }
            set { this.DefaultDao = value; }
        }

        /// <summary>
        /// PLU变价日志Dao
        /// </summary>
        public Repository.IPluChangeLogDao PluChangeLogDao { get; set; }

        /// <summary>
        /// Plu分时段价格表Dao
        /// </summary>
        public Landavio.Store.Repository.IPluStaggerPriceDao PluStaggerPriceDao
        {
            get;
            set;
        }

        /// <summary>
        /// update后不能修改Plu实体，
        /// 否则会导致修改的约束字段也在修改范畴内
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="ids"></param>
        public override void Update(IList<DataFieldDto> fields, List<string> ids)
        {
            // An Id IN filter over the updated ids. It is reused for both snapshots, so before and
            // after cover the same rows.
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "Id",
                FieldType = (short)Common.FieldTypeEnum.stringType,
                DataValueList = ids.ToArray(),
                FilterType = FieldsFilterInfo.IN,
                SearchMethod = FieldsSearchMode.OR
            });
            List<string> fieldNames = new List<string> { "Id", "FolderNo", "FolderNo", "DeptNo", "CategoryNoA", "PluNo", "ItemNo", "NameTextA",
                "UnitPriceA", "PriceChangeFlagA", "PriceChangeFlagA", "PriceUnitA", "StoreNo" };
            // This snapshot must be taken before base.Update; reading it afterwards would give two
            // identical lists.
            IList<Plu> beforeUpdatePluList = this.SQLList(filter, null, fieldNames);
            base.Update(fields, ids);
            IList<Plu> updatedPluList = this.SQLList(filter, null, fieldNames);
            // Called last, after both reads, so it receives the state on either side of the
            // update.
            PluDao.CreateToPriceLog(beforeUpdatePluList, updatedPluList);
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="filter">过滤器</param>
        /// <param name="orders">排序</param>
        /// <param name="page">分页栏</param>
        /// <param name="fieldsName">要返回的指定字段</param>
        /// <returns></returns>
        public override IList<Plu> SQLList(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page, IList<string> fieldsName)
        {
            IList<Plu> plus = base.SQLList(filter, orders, page, fieldsName);
            List<string> staggerIndexIds = new List<string>();
            if (fieldsName.Contains("PriceStaggerA"))
            {
                staggerIndexIds.Add("0");
            }
            if (fieldsName.Contains("PriceStaggerB"))
            {
                staggerIndexIds.Add("1");
            }
            if (fieldsName.Contains("PriceStaggerC"))
            {
                staggerIndexIds.Add("2");
            }
            if (fieldsName.Contains("PriceStaggerD"))
            {
                staggerIndexIds.Add("3");
            }
            if (fieldsName.Contains("PriceStaggerE"))
            {
                staggerIndexIds.Add("4");
            }
            if (fieldsName.Contains("PriceStaggerF"))
            {
                staggerIndexIds.Add("5");
            }

            // If no stagger field is requested, no extra query runs and the base results are
            // returned unchanged.
            if (staggerIndexIds.Count > 0)
            {
                List<string> pluIds = plus.Select(p => p.Id).ToList();
                // Fetches rows only for the returned PLUs, limited to the requested price indexes.
                IList<PluStaggerPrice> pluStaggerPrice = PluStaggerPriceDao.Find(pluIds, staggerIndexIds);
                if (pluStaggerPrice != null && pluStaggerPrice.Count > 0)
                {
                    // Groups the stagger rows by PLU id so that each Plu is looked up once.
                    Dictionary<string, List<PluStaggerPrice>> dic = new Dictionary<string, List<PluStaggerPrice>>();
                    foreach (var item in pluStaggerPrice)
                    {
                        if (dic.ContainsKey(item.Plu.Id))
                        {
                            dic[item.Plu.Id].Add(item);
                        }
                        else
                        {
                            dic.Add(item.Plu.Id, new List<PluStaggerPrice>() { item });
                        }
                    }
                    foreach (var temp in dic)
                    {
                        // First would throw if a row's PLU id were missing from plus; Find was
                        // given exactly the ids in plus.
                        Plu plu = plus.First(p => p.Id == temp.Key);
                        foreach (PluStaggerPrice staggerPrice in temp.Value)
                        {
                            // Each row is appended as "(condition|price)", with both values passed
                            // through CleanZero using IniSetting.PriceDigist. A Plu with two
                            // index-0 rows ends with a PriceStaggerA like "(a|b)(c|d)", in the
                            // order Find returned them. Appending to a null string starts from
                            // empty, because C# concatenation treats null as empty. Indexes
                            // outside 0 to 5 are ignored.
                            switch (staggerPrice.UnitPriceIndex)
                            {
                                case 0:
                                    plu.PriceStaggerA += "(" + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.Condition, Common.IniSetting.PriceDigist) + "|"
                                        + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.NewUnitPrice, Common.IniSetting.PriceDigist) + ")";
                                    break;
                                case 1:
                                    plu.PriceStaggerB += "(" + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.Condition, Common.IniSetting.PriceDigist) + "|"
                                        + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.NewUnitPrice, Common.IniSetting.PriceDigist) + ")";
                                    break;
                                case 2:
                                    plu.PriceStaggerC += "(" + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.Condition, Common.IniSetting.PriceDigist) + "|"
                                        + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.NewUnitPrice, Common.IniSetting.PriceDigist) + ")";
                                    break;
                                case 3:
                                    plu.PriceStaggerD += "(" + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.Condition, Common.IniSetting.PriceDigist) + "|"
                                        + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.NewUnitPrice, Common.IniSetting.PriceDigist) + ")";
                                    break;
                                case 4:
                                    plu.PriceStaggerE += "(" + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.Condition, Common.IniSetting.PriceDigist) + "|"
                                       + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.NewUnitPrice, Common.IniSetting.PriceDigist) + ")";
                                    break;
                                case 5:
                                    plu.PriceStaggerF += "(" + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.Condition, Common.IniSetting.PriceDigist) + "|"
                                        + Landavio.Store.Desktop.Common.CommonMethods.CleanZero(staggerPrice.NewUnitPrice, Common.IniSetting.PriceDigist) + ")";
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            return plus;
        }

        /// <summary>
        /// PluNo and DeptNo form this entity's key field list, replacing the base one.
        /// </summary>
        protected override IList<String> GetKeyFieldList()
        {
            IList<String> KeyFieldList = new List<String>();
            KeyFieldList.Add("PluNo");

            KeyFieldList.Add("DeptNo");
            return KeyFieldList;
        }

        [Transaction()]
        public String GetName(int folderNo, int pluNo)
        {
            return PluDao.GetName(folderNo, pluNo);
        }

        /// <summary>
        /// page must be non-null: its RecordAmount is set to the filter's total count before any
        /// rows are read.
        /// </summary>
        [Transaction()]
        public IList<Plu> ListSub(IDataFilter filter, IList<OrderByDto> orders, PageCtrlDto page)
        {
            page.RecordAmount = DefaultDao.Count(filter);
            // Zero matches return an empty list without calling ListSub on the DAO.
            if (page.RecordAmount == 0)
            {
                return new List<Plu>();
            }
            else
            {
                return PluDao.ListSub(filter, orders, page);
            }
        }
    }
}
