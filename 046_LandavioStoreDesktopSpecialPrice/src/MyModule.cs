/*
 * Wraps the special-price services for the desktop view and turns every failure into an error text
 * instead of an exception. OnRegister stores the module in a static field, so Instance is null
 * until the module has been registered. The view getter creates ctlSpecialPriceView lazily and
 * rebuilds it after OnRemove or after the control is disposed. Each data method calls one or more
 * of the service properties, which must be set before any data method runs. Errors are logged
 * through the shared logger and reported as an errorText out parameter together with a null
 * return, so callers check the text rather than catching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using System.Windows.Forms;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Domain.Business;
using log4net;
using Spring.Data;
using Spring.Dao;
using Landavio.Store.Desktop.CommonControl;


namespace Landavio.Store.Desktop.SpecialPriceModule
{
    #region  界面V、 数据M --- M交互： 和数据通讯模块交互

    public class  MyModule : Module
    {
        /// <summary>
        /// One static logger for the class; every catch block below writes the caught exception to
        /// it before filling the error text.
        /// </summary>
        private static ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Cached view returned by the ViewComponent getter; OnRemove clears it so that the next
        /// read builds a new control.
        /// </summary>
        private object m_ViewComponent;
        private ctlSpecialPriceView ctlSpecialPriceView1;
        #region  spring注入
        /// <summary>
        /// 特价service
        /// </summary>
        public ISpecialPriceService SpecialPriceService { protected get; set; }

        /// <summary>
        /// DataFiledService
        /// </summary>
        public IDataFieldsService DataFieldsService { protected get; set; }

        /// <summary>
        /// 非通用服务。仅供SpecialPrice（特价）使用
        /// </summary>
        public IPluService PluService { protected get; set; }
        /// <summary>
        /// LicFeatureService servier，供特征码使用
        /// </summary>
        public ILicFeatureService LicFeatureService { protected get; set; }

        #endregion

        /// <summary>
        /// Returns the module whose OnRegister ran last, and null before any registration; the view
        /// calls it for every data operation.
        /// </summary>
        public static MyModule Instance
        {
            get
            {
                return module;
            }
        }
        private static MyModule module = null;
        public override string ModuleName
        {
            get
            {
                return "SpecialPriceModule";
            }
        }

        /// <summary>
        /// An empty list means no notifications are requested, which matches the empty
        /// HandleNotification below.
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            return new List<string>();
        }

        /// <summary>
        /// 处理接收到的消息
        /// </summary>
        public override void HandleNotification(INotification notification)
        {

        }

        public override void OnRegister()
        {
            module = this;
        }

        /// <summary>
        /// Module的界面
        /// </summary>
        public override object ViewComponent
        {
            get
            {
                // The null check short-circuits first, so ctlSpecialPriceView1 is read only after
                // it has been assigned; a disposed control, for example one whose hosting form was
                // closed, is replaced with a new one.
                if (this.m_ViewComponent == null || ctlSpecialPriceView1.IsDisposed)
                {
                    ctlSpecialPriceView1 = new ctlSpecialPriceView();
                    this.m_ViewComponent = ctlSpecialPriceView1;
                }
                return this.m_ViewComponent;
            }
            set
            {
                // The value goes to the base property only; m_ViewComponent is unchanged, so the
                // getter keeps returning its own cached control.
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// Module移除时候的处理
        /// </summary>
        public override void OnRemove()
        {
            // Only the reference is dropped; ctlSpecialPriceView1 is kept and is replaced the next
            // time the getter sees m_ViewComponent as null.
            this.m_ViewComponent = null;
        }
        #region  特价数据处理

        /// <summary>
        /// 作一笔插入或者更新特价信息的操作
        /// </summary>
        /// <param name="data">传入特价信息</param>
        /// <param name="errorText">执行后的结果文字</param>
        /// <returns>返回插入操作后的特价信息对象</returns>
        public SpecialPrice InsertOrUpdate(SpecialPrice data, out string errorText)
        {
            errorText = string.Empty;
            // An empty or null Id selects Create, and any other Id selects Update. For example, Id
            // "" takes the Create branch, and the new id that Create returns is used for the Find
            // below.
            string ID = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(ID))
                {
                    //修改操作
                    SpecialPriceService.Update(data);
                }
                else
                {
                    // 新增操作
                    ID = SpecialPriceService.Create(data);
                }

                // The record is read back after the write, so the caller receives the stored state
                // rather than the object it passed in.
                return SpecialPriceService.Find(ID);
            }
            catch (DuplicateKeyException ex)
            {
                // A duplicate key gets its own translated message about a repeated number;
                // integrity violations and all other exceptions get the generic main error text.
                errorText = LanguageTranslate.GetText("message_error_special_price_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException dex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(dex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            // Reached only after one of the catch blocks, so a null result always comes with a
            // non-empty errorText.
            return null;
        }

        /// <summary>
        /// 批量一笔编辑 
        /// </summary>
        /// <param name="fields">经过处理后的选中结果</param>
        /// <param name="ids">选中的ID列表</param>
        /// <param name="errorText">发生的错误信息输出</param>
        /// <returns>
        /// 如果不发生错误， 返回后台经过执行后的一笔对象集合
        /// 如果发生错误， 返回null
        /// </returns>
        public List<SpecialPrice> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // The same field values are applied to every id in the list, and then exactly
                // those ids are read back to refresh the grid.
                SpecialPriceService.Update(fields, ids);
                return SpecialPriceService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_special_price_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException dex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(dex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        /// <summary>
        /// 删除选中的特价信息
        /// </summary>
        /// <param name="lstIDs">要删除的特价信息的ID列表</param>
        /// <param name="errorText">删除以后返回的错误信息 无错误时为空</param>
        public void DeleteSpecialPrice(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // When the ids are deleted without an exception, errorText stays empty.
                SpecialPriceService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException dlocex)
            {
                // An optimistic-locking failure is only logged; errorText stays empty, so the
                // caller treats the delete as successful.
                m_Log.Error(dlocex);
            }
            catch (DataIntegrityViolationException dex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(dex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        public List<SpecialPrice> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                // Rows are always ordered ascending by SpNo; beginIndex and endIndex go unchanged
                // into the pager.
                OrderByDto order = new OrderByDto();
                order.ColumnName = "SpNo";
                order.IsDesc = false;
                PageCtrlDto pager = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                return SpecialPriceService.List(filter, new List<OrderByDto> { order }, pager).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        /// <summary>
        /// 根据ID显示单笔数据信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SpecialPrice LoadById(string id, out string errText)
        {
            errText = "";
            try
            {
                return SpecialPriceService.Find(id);
            }
            catch (Exception e)
            {
                m_Log.Error(e);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }


        /// <summary>
        /// Converts the enum member to its name and passes it to the string overload, so the name
        /// must match the stored DataType value.
        /// </summary>
        public List<DataFields> LoadDataFieldsByModule(DataTypeEnum moduleType)
        {
            return LoadDataFieldsByModule(moduleType.ToString());
        }
        /// <summary>
        /// 根据DataType不同模块转换，取得相关数据字段Collection
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns></returns>
        public List<DataFields> LoadDataFieldsByModule(string moduleName)
        {
            try
            {
                OrderByDto order = new OrderByDto();
                order.ColumnName = "FieldOrder";
                order.IsDesc = false;
                CommonFilter filter = new CommonFilter();
                // Selects only the field definitions whose DataType equals moduleName, ordered by
                // FieldOrder.
                filter.FieldList = new List<DataFieldDto>
                {
                    (new DataFieldDto()
                    {
                        FieldName = "DataType",
                        DataValue = moduleName,
                        SearchMethod = FieldsSearchMode.Equal,
                        FilterType = FieldsFilterInfo.CreatedSql,
                        FieldType = 4
                    })
                };
                var lstTmp = DataFieldsService.List(filter, new List<OrderByDto> { order }).ToList();
                if (lstTmp != null && lstTmp.Count > 0)
                {
                    foreach (DataFields df in lstTmp)
                    {
                        // CaptionName is replaced in place with its translation, so the returned
                        // objects hold display text instead of the translation key.
                        df.CaptionName = LanguageTranslate.GetText(df.CaptionName);
                    }
                }
                return lstTmp;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
            // Failure returns null without any error text; callers must check for null themselves.
            return null;
        }

        /// <summary>
        /// 全部删除（根据当前选中的文件夹）
        /// </summary>
        /// <param name="errorText"></param>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // The view passes 0 as folderNo when no folder is selected.
                SpecialPriceService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        public List<Plu> LoadPluDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;
            try
            {
                IList<OrderByDto> order = new List<OrderByDto>();
                OrderByDto orderDto = new OrderByDto();
                // Whichever branch runs, orderDto is the one sort that is sent to ListSub: either
                // sortColumn with the caller's direction, or PluNo ascending.
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    orderDto.ColumnName = sortColumn;
                    orderDto.IsDesc = isDescending;
                }
                else
                {
                    orderDto.ColumnName = "PluNo";
                    orderDto.IsDesc = false;
                    order.Add(orderDto);
                }

                PluFilter filter = new PluFilter();
                PageCtrlDto pager = new PageCtrlDto(beginIndex, endIndex);
                filter.FieldList = lstDataFieldsDto;
                filter.isForPsk = true;
                // The `as` cast yields null if ListSub returns some other IList type; in that case
                // null is returned with an empty errText.
                List<Plu> lstPlu = PluService.ListSub(filter, new List<OrderByDto> { orderDto }, pager) as List<Plu>;
                // The total count is read from the pager after the query, so it is whatever value
                // ListSub leaves in RecordAmount.
                totCount = pager.RecordAmount;
                return lstPlu;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        public List<LicFeature> LoadAllLicFeatures()
        {
            try
            {
                //取得需要查询的乡值
                CommonFilter tmpFilter = new CommonFilter();
                // Only enabled license features are listed, ordered ascending by FeatureOrder; any
                // exception is logged and returns null with no error text.
                tmpFilter.FieldList = new List<DataFieldDto>
                {
                    (new DataFieldDto()
                    {
                        FieldName = "IsEnabled",
                        DataValue = (short)IsEnabledEnum.IsEnabled,
                        SearchMethod = FieldsSearchMode.Equal,
                        FilterType = FieldsFilterInfo.CreatedSql,
                        FieldType = 0
                    })
                };
                OrderByDto order = new OrderByDto();
                order.ColumnName = "FeatureOrder";
                order.IsDesc = false;
                return LicFeatureService.List(tmpFilter, new List<OrderByDto> { order }).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }
        }
        #endregion
    }
    #endregion
}
