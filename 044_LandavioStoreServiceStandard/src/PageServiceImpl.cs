/*
 * Serves the page menu tree and keeps page visibility in step with data configuration. List loads
 * pages in order, drops folder pages that have no matching content page, hides a fixed set of page
 * ids unless ScaleService.HasArchOneScales returns true, and builds the hierarchy. Update saves
 * the pages, then switches IsEnabled and retrieve flags in the data configuration tables according
 * to each page's DataType. ListFunctionByParentUrl returns the child pages of the page with a
 * given Url, narrowed by the current user's role unless that user has AccessAllB set to 1.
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
    public class PageServiceImpl : BaseService<Page, IDataFilter, String>, IPageService
    {		
        /// <summary>
        /// Typed view of DefaultDao. The setter replaces DefaultDao, and the getter's cast fails if
        /// DefaultDao is not an IPageDao.
        /// </summary>
        public IPageDao PageDao
        {
            get{return (IPageDao)this.DefaultDao;}
            set{this.DefaultDao = value;}
        }

        [Transaction()]
        public override IList<Page> List(IDataFilter filter, IList<OrderByDto> orders)
        {
            // Without a caller-supplied order, pages come back sorted by PageOrder ascending, and
            // the filtering below keeps that order for BuildHierarchy.
            if (orders == null || orders.Count == 0)
            {
                orders = new List<OrderByDto>();
                orders.Add(new OrderByDto()
                {
                    ColumnName="PageOrder",
                    IsDesc = false
                });
            }
            IList<Page> pageList = DefaultDao.List(filter, orders);
            //在查询所有page时有一个预定义界面，例如商品管理上级的商品，
            //这个固定页面不需要显示在菜单栏子菜单里，没有对应页面的Folder页面全部去除
            //pageList中可能有url为空的记录，需先判断

            IList<Page> pageList2 = new List<Page>();
            // Working copy. Removals happen on pageList2 while pageList is enumerated, because
            // removing from the list a foreach is iterating would throw.
            foreach (var page in pageList)
            {
                pageList2.Add(page);
            }
            foreach (var page in pageList)
            {
                // A page whose Url contains "Folder" is kept only if some page has the same Url
                // with every "Folder" removed. For example, "PluFolder" stays only when a page
                // with Url "Plu" is present. Null Urls are skipped by the first check.
                if (page.Url != null && page.Url.Contains("Folder"))
                {
                    var temp = (from d in pageList where d.Url == page.Url.Replace("Folder", "") select d).ToList();

                    if (temp.Count == 0)
                    {
                        pageList2.Remove(page);
                    }
                }
            }
            IList<Page> newPageList = new List<Page>();
            // The ids are wrapped in commas, and the lookup below adds commas around item.Id, so
            // only whole ids match: "P2025" matches but "P202" does not.
            String removePageIds = ",P2025,P2030,P2035,P2040,P2045,P2050,P2055,P2060,P2065,P2070,";
            // When HasArchOneScales is true, every remaining page is returned; otherwise the
            // listed ids are filtered out.
            if (ScaleService.HasArchOneScales())
            {
                newPageList = pageList2;
            }
            else
            {
                foreach (Page item in pageList2)
                {
                    if (!removePageIds.Contains("," + item.Id + ","))
                        newPageList.Add(item);
                }
            }
            return Page.BuildHierarchy(newPageList);
        }


        /// <summary>
        /// Saves the pages first, then splits their DataType values by IsCommonVisible: 1 means
        /// enable, and any other value means disable. Pages with a null or empty DataType take no
        /// part in the flag updates.
        /// </summary>
        [Transaction()]
        public override void Update(IList<Page> entities)
        {
            base.Update(entities);

            List<string> hasChecks = new List<string>();
            List<string> noChecks = new List<string>();
            foreach (var item in entities)
            {
                if (!String.IsNullOrEmpty(item.DataType))
                {
                    if (item.IsCommonVisible == 1)//有菜单
                    {
                        hasChecks.Add(item.DataType);
                    }
                    else//无菜单
                    {
                        noChecks.Add(item.DataType);
                    }
                }
            }
            if (hasChecks.Count > 0)
            {
                IList<DataFieldDto> fieldsList = new List<DataFieldDto>();
                fieldsList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    FieldType = (short)Common.FieldTypeEnum.shortType,
                    DataValue = (short)1,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                // Sets IsEnabled to 1 on the data configuration entries for these DataType values.
                DataConfigDao.Update(fieldsList, hasChecks,true);
            }

            if (noChecks.Count > 0)
            {
                IList<DataFieldDto> fieldsList = new List<DataFieldDto>();
                fieldsList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    FieldType = (short)Common.FieldTypeEnum.shortType,
                    DataValue = (short)0,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                // Sets IsEnabled to 0 for DataTypes whose page has an IsCommonVisible value other
                // than 1.
                DataConfigDao.Update(fieldsList, noChecks,true);
            }
            if (noChecks.Count > 0)
            {
                IList<DataFieldDto> fieldsList = new List<DataFieldDto>();
                fieldsList.Add(new DataFieldDto()
                {
                    FieldName = "IsSingleRetrieve",
                    FieldType = (short)Common.FieldTypeEnum.shortType,
                    DataValue = (short)0,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                fieldsList.Add(new DataFieldDto()
                {
                    FieldName = "IsBatchRetrieve",
                    FieldType = (short)Common.FieldTypeEnum.shortType,
                    DataValue = (short)0,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                // For the same hidden DataTypes, also clears IsSingleRetrieve and IsBatchRetrieve
                // in the scale key remote data configuration.
                ScaleKeyRemoteDataConfigDao.Update(fieldsList, noChecks, false);
            }

        }
        /// <summary>
        /// Used by List and dereferenced there without a null check, so it must be set before List
        /// is called.
        /// </summary>
        protected IScaleService ScaleService
        {
            get;
            set;
        }
        /// <summary>
        /// DataConfig
        /// </summary>
        public IDataConfigDao DataConfigDao
        {
            get;
            set;
        }

        /// <summary>
        /// ScaleKeyRemoteDataConfigDao
        /// </summary>
        protected IScaleKeyRemoteDataConfigDao ScaleKeyRemoteDataConfigDao
        {
            get;
            set;
        }

        /// <summary>
        /// 根据父节点查找子节点及其角色菜单
        /// </summary>
        /// <param name="url">父节点url</param>
        /// <returns></returns>
        [Transaction()]
        public IList<Page> ListFunctionByParentUrl(string url)
        {
            //根据url查询父节点
            CommonFilter filter = new CommonFilter();
            filter.FieldList.Add(new DataFieldDto()
            {
                FieldName = "Url",
                FieldType=(short)Common.FieldTypeEnum.stringType,
                DataValue = url,
                SearchMethod = FieldsSearchMode.OR,
                FilterType = FieldsFilterInfo.EQ
            });
            // Url equality may match several pages; only the first returned page's Id is used as
            // the parent below.
            IList<Page> pageList = DefaultDao.List(filter, null);
            // An unknown Url yields an empty list rather than null.
            if (pageList.Count == 0)
            {
                return new List<Page>();
            }
            IList<Page> list;
            // AccessAllB equal to 1 returns every child of the parent; any other value restricts
            // the children to the current role.
            if (CurrentUser.AccessAllB == 1)
            {
                PageFilter childFilter = new PageFilter();
                childFilter.FieldList.Add(new DataFieldDto()
                  {
                      FieldName = "Pid",
                      FieldType = (short)Common.FieldTypeEnum.stringType,
                      DataValue = pageList[0].Id,
                      SearchMethod = FieldsSearchMode.OR,
                      FilterType = FieldsFilterInfo.EQ
                  });
                list = DefaultDao.List(childFilter, null);
            }
            else
            {
                //查询该角色拥有的菜单
                PageFilter childFilter = new PageFilter();
                childFilter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Pid",
                    FieldType = (short)Common.FieldTypeEnum.stringType,
                    DataValue = pageList[0].Id,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                // Children are narrowed by the current user's RoleId through the PageFilter.
                childFilter.RoleId = CurrentUser.RoleId;
                list = DefaultDao.List(childFilter, null);

                //查询角色有无菜单的菜单
                CommonFilter noRoleFilter = new CommonFilter();
                noRoleFilter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "Pid",
                    FieldType = (short)Common.FieldTypeEnum.stringType,
                    DataValue = pageList[0].Id,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                // Children with IsRoleVisible 0 are fetched regardless of role.
                noRoleFilter.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsRoleVisible",
                    FieldType = (short)Common.FieldTypeEnum.shortType,
                    DataValue = (short)0,
                    SearchMethod = FieldsSearchMode.OR,
                    FilterType = FieldsFilterInfo.EQ
                });
                // These role-independent children are merged with Union. They come first in the
                // result, and duplicates are dropped by Page equality.
                var noRoleList = DefaultDao.List(noRoleFilter, null);

                //合并
                list = noRoleList.Union(list).ToList();

            }
            return list;
        }

        /// <summary>
        /// Delegates to the page DAO to look up the Url for a DataType.
        /// </summary>
        [Transaction()]
        public string GetUrlByDataType(string dataType)
        {
            return PageDao.GetUrlByDataType(dataType);
        }
    }
}
