/*
 * Serves as the desktop module for PLU records: it builds the module's table view and wraps PLU,
 * stagger-price and data-field service calls for that view. The view getter lazily builds a
 * ctlTableView with a ctlPluView chained behind it, and OnRemove disposes both and clears the
 * cache so the next access rebuilds them. Data methods catch exceptions, log them, and report a
 * localized message through an out string, returning null or doing nothing on failure. Loaded and
 * saved PLUs pass through TransferPluDate, which rewrites date-typed fields into the short date
 * format. The service properties must be assigned before any data method is called.
 */
namespace Landavio.Store.Desktop.PLUModule
{
    using Landavio.Store.Desktop.CommonControl;
    using Landavio.Store.Desktop.Common;
    using Landavio.Store.Domain.Business;
    using Landavio.Store.Domain.Entity;
    using Landavio.Store.Domain.Filter;
    using Landavio.Store.Foundation.Module;
    using Landavio.Store.Foundation.Observer;
    using Landavio.Store.Service;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Reflection;
    using System.IO;
    using System.ComponentModel.Design;
    using DevExpress.XtraEditors.DXErrorProvider;
    using Spring.Dao;
    using Landavio.Store.Common;
    using Spring.Data;

    public class MyModule : global::Landavio.Store.Foundation.Module.Module
    {
        static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        #region
        /// <summary>
        /// Set only by OnRegister, so Instance stays null until registration and afterwards points
        /// to the most recently registered module.
        /// </summary>
        private static MyModule m_Module = null;      //MyModule module object
        #endregion
        /// <summary>
        /// Holds the outer ctlTableView built by the ViewComponent getter; ctlPluView1 is the inner
        /// PLU view chained to it.
        /// </summary>
        private object m_ViewComponent = null;  //ViewComponent object
        private ctlPluView ctlPluView1;
        #region Properties
        /// <summary>
        /// The setter is public and the getter protected, so the service is assigned from outside
        /// but read only by this class and its subclasses.
        /// </summary>
        public IPluService PluService
        {
            protected get;
            set;
        }
        public IPluStaggerPriceService PluStaggerPriceService
        {
            protected get;
            set;
        }
        public IDataFieldsService DataFieldsService
        {
            protected get;
            set;
        }

        public static MyModule Instance
        {
            get
            {
                return m_Module;
            }
        }

        /// <summary>
        /// Name of the Module
        /// </summary>
        /// <value></value>
        public override string ModuleName
        {
            get
            {
                return "PluModule";
            }
        }
        #endregion
        #region Methods

        /// <summary>
        ///Inform the notifications that module is interested in
        /// </summary>
        /// <returns>IList</returns>
        public override IList<string> ListNotificationInterests()
        {
            // Returns null rather than a list, and HandleNotification below has an empty body, so
            // notifications are not handled here.
            return null;
        }

        /// <summary>
        /// The method handles the notifications.
        /// </summary>
        /// <param name="notification">Notification</param>
        public override void HandleNotification(INotification notification)
        {
        }

        /// <summary>
        /// The method is triggered when the model registered
        /// </summary>
        public override void OnRegister()
        {
            m_Module = this;
        }

        /// <summary>
        /// View component of the module
        /// </summary>
        public override object ViewComponent
        {
            get
            {
                // The view is rebuilt when it was never built or the inner PLU view has been
                // disposed; short-circuiting keeps ctlPluView1 from being read while
                // m_ViewComponent is null.
                if (m_ViewComponent == null || this.ctlPluView1.IsDisposed)
                {
                    ctlTableView ctlTableView = new CommonControl.ctlTableView();
                    ctlTableView.FolderModuleName = "PluModuleFolder";
                    this.ctlPluView1 = new ctlPluView();
                    // Chains the PLU view behind the table view; only the outer table view is
                    // cached and returned.
                    ctlTableView.SetNextCpntrol(this.ctlPluView1);
                    m_ViewComponent = ctlTableView;
                }
                return m_ViewComponent;
            }
            set
            {
                // The value goes to the base property, while the getter returns only
                // m_ViewComponent, so a value set here is not what the getter returns.
                base.ViewComponent = value;
            }
        }

        /// <summary>
        /// The method is triggered when the model removed
        /// </summary>
        public override void OnRemove()
        {
            if (this.ctlPluView1 != null)
            {
                this.ctlPluView1.Dispose();
            }
            if (m_ViewComponent != null)
            {
                Control uc = m_ViewComponent as Control;
                if (uc != null)
                {
                    uc.Dispose();
                }
            }
            // Clearing the cache makes the next ViewComponent access build fresh controls.
            this.m_ViewComponent = null;
            GC.Collect();
        }

        /// <summary>
        /// Loads one sorted page of PLUs using caller-supplied filter fields. beginIndex and
        /// endIndex are one-based and inclusive; totCount receives the full match count. On any
        /// exception it returns null and sets errText.
        /// </summary>
        public List<Plu> LoadDatasByCondition(long beginIndex, long endIndex, bool bFlag, List<DataFieldDto> lstDataFieldsDto, string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            totCount = 0;
            errText = string.Empty;
            try
            {
                OrderByDto oderbyDto = new OrderByDto();

                // Without a sort column the list falls back to PluNo ascending.
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    oderbyDto.ColumnName = sortColumn;
                    oderbyDto.IsDesc = isDescending;
                }
                else
                {
                    oderbyDto.ColumnName = "PluNo";
                    oderbyDto.IsDesc = false;
                }

                // Converts the one-based range to zero-based, e.g. rows 1 to 50 become
                // PageCtrlDto(0, 49).
                PageCtrlDto pageControlDto = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter filter = new CommonFilter() { FieldList = lstDataFieldsDto };
                // This second filter does not touch PLU rows: it asks the data-field service for
                // field definitions of type "PLU" that are enabled, list-visible and
                // common-visible, all joined with And.
                CommonFilter filter2 = new CommonFilter()
                {
                    FieldList = new List<DataFieldDto>() {
                        new DataFieldDto (){
                             FieldName = "DataType",DataValue = "PLU",SearchMethod=FieldsSearchMode.Equal,
                             FilterType = FieldsFilterInfo.And , FieldType = DataType.String},
                    }
                };
                filter2.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsEnabled",
                    DataValue = Convert.ToInt16(1),
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = DataType.Int
                });
                filter2.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsListVisible",
                    DataValue = Convert.ToInt16(1),
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = DataType.Int
                });
                filter2.FieldList.Add(new DataFieldDto()
                {
                    FieldName = "IsCommonVisible",
                    DataValue = Convert.ToInt16(1),
                    SearchMethod = FieldsSearchMode.Equal,
                    FilterType = FieldsFilterInfo.And,
                    FieldType = DataType.Int
                });

                // The names of those visible fields become the column projection passed to
                // SQLList, so only those properties are loaded.
                List<string> propertyNameList = DataFieldsService.List(filter2, null).Select(d => d.FieldName).ToList();

                // Id and FolderNo are appended on every call, so each row carries them even when
                // they are not among the visible fields.
                propertyNameList.Add("Id");
                propertyNameList.Add("FolderNo");

                // The as-cast yields null instead of throwing when the result is not a List<Plu>;
                // that null is returned with an empty errText.
                List<Plu> lstPluReturn = PluService.SQLList(filter, new List<OrderByDto>() { oderbyDto }, pageControlDto, propertyNameList) as List<Plu>;

                // The total comes from the page object after the query, not from the count of the
                // returned page.
                totCount = pageControlDto.RecordAmount;

                // Date reformatting runs only when bFlag is set, and each element is replaced in
                // place.
                if (bFlag && lstPluReturn != null && lstPluReturn.Count > 0)
                {
                    for (int i = lstPluReturn.Count - 1; i >= 0; i--)
                    {
                        lstPluReturn[i] = TransferPluDate(lstPluReturn[i]);
                    }
                }
                return lstPluReturn;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.message_error_network_is_not_normal);
            }
            return null;
        }

        /// <summary>
        /// For each of the five date fields whose unit Id is "date" and whose string is non-empty,
        /// parses the string and rewrites it in the current culture's short date pattern. It
        /// mutates the passed object and returns that same instance; a null plu throws.
        /// </summary>
        public Plu TransferPluDate(Plu plu)
        {
            if (plu.PackedDateUnit != null && plu.PackedDateUnit.Id == "date" && !string.IsNullOrEmpty(plu.PackedDate))
            {
                DateTime temp = DateTime.Now;
                // TryParse always writes its out value, so a string that fails to parse leaves
                // DateTime.MinValue rather than the DateTime.Now initializer.
                DateTime.TryParse(plu.PackedDate, out temp);
                plu.PackedDate = temp.ToString("d");
            }
            //sell by 日期时，转换存储的字符串
            if (plu.SellByDateUnit != null && plu.SellByDateUnit.Id == "date" && !string.IsNullOrEmpty(plu.SellByDate))
            {
                DateTime temp = DateTime.Now;
                DateTime.TryParse(plu.SellByDate, out temp);
                plu.SellByDate = temp.ToString("d");
            }
            //best before 日期时，转换存储的字符串
            if (plu.BestBeforeDateUnit != null && plu.BestBeforeDateUnit.Id == "date" && !string.IsNullOrEmpty(plu.BestBeforeDate))
            {
                DateTime temp = DateTime.Now;
                DateTime.TryParse(plu.BestBeforeDate, out temp);
                plu.BestBeforeDate = temp.ToString("d");
            }
            //自定义文本A为日期时，转换存储的字符串
            if (plu.CustomerDefineDateUnitA != null && plu.CustomerDefineDateUnitA.Id == "date" && !string.IsNullOrEmpty(plu.CustomerDefineDateA))
            {
                DateTime temp = DateTime.Now;
                DateTime.TryParse(plu.CustomerDefineDateA, out temp);
                plu.CustomerDefineDateA = temp.ToString("d");
            }
            //自定义文本B为日期时，转换存储的字符串
            if (plu.CustomerDefineDateUnitB != null && plu.CustomerDefineDateUnitB.Id == "date" && !string.IsNullOrEmpty(plu.CustomerDefineDateB))
            {
                DateTime temp = DateTime.Now;
                DateTime.TryParse(plu.CustomerDefineDateB, out temp);
                plu.CustomerDefineDateB = temp.ToString("d");
            }
            return plu;
        }

        /// <summary>
        /// insert or update PLU, return the reloaded PLU
        /// </summary>
        /// <param name="plu"></param>
        public Plu InsertOrUpdatePlu(Plu plu, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                // A non-empty Id means an update; otherwise the PLU is created with IsEnabled
                // forced to 1.
                if (!string.IsNullOrEmpty(plu.Id))
                {
                    PluService.Update(plu);
                }
                else
                {
                    plu.IsEnabled = 1; //Enable
                    PluService.Create(plu);
                }

                // Reloads by plu.Id after saving, so the returned record depends on the Id held by
                // the object at this point, then applies the date reformatting.
                plu = PluService.Find(plu.Id);

                return TransferPluDate(plu);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_plu_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.message_error_network_is_not_normal);
            }
            return null;
        }

        /// <summary>
        /// Applies the same field values to every id in a single service call, then reloads those
        /// PLUs and reformats their dates. On failure it returns null with errorText set, using the
        /// same exception mapping as InsertOrUpdatePlu.
        /// </summary>
        public List<Plu> MultiPluUpdate(List<Landavio.Store.Domain.Business.DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                this.PluService.Update(fields, ids);
                List<Plu> pluList = this.PluService.Find(ids).ToList();
                if (pluList != null && pluList.Count > 0)
                {
                    for (int i = pluList.Count - 1; i >= 0; i--)
                    {
                        pluList[i] = TransferPluDate(pluList[i]);
                    }
                }
                return pluList;
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_plu_same_no");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errorText = CommonText.GetCommonText(TextType.message_error_network_is_not_normal);
            }

            return null;
        }

        /// <summary>
        /// Delete PLUs
        /// </summary>
        /// <param name="pluDetailList"></param>
        /// <param name="errorText"></param>
        public void DeletePLUs(List<string> pluDetailList, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                PluService.Delete(pluDetailList);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.message_error_network_is_not_normal);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Delete all PLUs of a folder
        /// </summary>
        /// <param name="folderNo"></param>
        /// <param name="errorText"></param>
        public void DeleteAll(int folderNo, out string errorText)
        {
            errorText = string.Empty;

            try
            {
                PluService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.message_error_network_is_not_normal);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Replaces the stagger prices of one PLU for one price index: the existing entries are
        /// deleted first, then the list is created. An empty or null list therefore just clears
        /// that index. Errors are only logged, with nothing reported to the caller.
        /// </summary>
        public void SaveStaggerPrice(List<PluStaggerPrice> lst, string changedIndex, string pluId)
        {
            try
            {
                PluStaggerPriceService.Delete(pluId, changedIndex);
                if (lst != null && lst.Count > 0)
                {
                    // A stub Plu carrying only the Id links each price to its PLU.
                    Plu plu = new Plu(){Id = pluId};
                    foreach (PluStaggerPrice price in lst)
                    {
                        price.Plu = plu;
                    }
                    PluStaggerPriceService.Create(lst);
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Returns the stagger prices of one PLU for one price index, or null after logging on
        /// failure.
        /// </summary>
        public List<PluStaggerPrice> LoadAllPluStaggerPrice(string pluId, short priceIndex)
        {
                try
                {
                    return PluStaggerPriceService.Find(pluId, priceIndex).ToList();
                }
                catch (Exception ex)
                {
                    m_Log.Error(ex);
                }
                return null;
        }
        #endregion
    }
}
