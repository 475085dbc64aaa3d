/*
 * Registers the barcode-match screen as a module and passes requests from its view to the
 * IBarcodeMatchService set through the BarcodeMatchService property. OnRegister stores the
 * instance in a static field so the view controls can reach it through Instance, which is null
 * until that call. ViewComponent builds the list view lazily and builds a new one after the old
 * one is disposed, while OnRemove drops the cached reference. Each data method catches exceptions,
 * logs them, puts a localized message in its out parameter and returns null or nothing. Callers
 * therefore check the out text instead of catching exceptions themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Desktop.Common;
using System.Windows.Forms;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Common;
using Spring.Dao;
using Spring.Data;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;

namespace Landavio.Store.Desktop.BarcodeMatchModule
{
    public class MyModule : Module
    {
        /// <summary>
        /// Every catch below writes its exception here before handing a message back to the caller.
        /// </summary>
        private static readonly log4net.ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));
        /// <summary>
        /// Set only in OnRegister; ctlBarcodeMatchView reads it through Instance for every load,
        /// save and delete.
        /// </summary>
        private static MyModule module = null;

        public IBarcodeMatchService BarcodeMatchService { protected get; set; }

        public static MyModule Instance
        {
            get { return module; }
        }

        public override string ModuleName
        {
            get { return "BarcodeMatchModule"; }
        }

        public override IList<string> ListNotificationInterests()
        {
            return null;
        }

        public override void HandleNotification(INotification notification)
        {

        }
        /// <summary>
        /// Must run before the view uses MyModule.Instance, or those calls dereference null.
        /// </summary>
        public override void OnRegister()
        {
            module = this;
        }

        private object m_ViewComponent;
        private ctlBarcodeMatchView ctlBarcodeMatchView1;
        /// <summary>
        /// The getter makes a new ctlBarcodeMatchView when none exists yet or the cached one is
        /// disposed, so a reopened screen gets a live control. The setter forwards to the base
        /// class and leaves the cached field untouched.
        /// </summary>
        public override object ViewComponent
        {
            get
            {
                if (m_ViewComponent == null || ctlBarcodeMatchView1.IsDisposed)
                {
                    ctlBarcodeMatchView1 = new ctlBarcodeMatchView();
                    m_ViewComponent = ctlBarcodeMatchView1;
                }
                return m_ViewComponent;
            }
            set
            {
                base.ViewComponent = value;
            }
        }

        public override void OnRemove()
        {
            m_ViewComponent = null;
        }


        #region 数据交互
        /// <summary>
        /// A null or empty Id takes the Create path; any other Id takes Update. Afterwards Find is
        /// called with data.Id, so for a new record the result depends on the Id the object carries
        /// after Create. Returns null when any exception is caught.
        /// </summary>
        public BarcodeMatch InsertOrUpdate(BarcodeMatch data, out string errorText)
        {
            errorText = string.Empty;
            string id = data.Id;
            try
            {
                if (!string.IsNullOrEmpty(id))
                {
                    BarcodeMatchService.Update(data);
                }
                else
                {
                    BarcodeMatchService.Create(data);
                }
                return BarcodeMatchService.Find(data.Id);
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_barcode_match_same");
                m_Log.Error(ex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Applies the same field values to every listed id in one service call, then reloads those
        /// ids so the view can show the stored versions.
        /// </summary>
        public List<BarcodeMatch> MultiBarcodeMatchUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeMatchService.Update(fields, ids);
                return BarcodeMatchService.Find(ids).ToList();
            }
            catch (DuplicateKeyException ex)
            {
                errorText = LanguageTranslate.GetText("message_error_category_same_no");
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
                errorText = CommonText.GetCommonText(TextType.MainError);
            }
            return null;
        }

        public void DeleteBarcodeMatch(List<string> lstIDs, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeMatchService.Delete(lstIDs);
            }
            catch (ObjectOptimisticLockingFailureException oolfex)
            {
                m_Log.Error(oolfex);
            }
            catch (DataIntegrityViolationException ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        /// <summary>
        /// Fetches one page matching the field filters, always sorted ascending by BarcodeNo.
        /// beginIndex and endIndex go straight into PageCtrlDto; the view passes its own BeginIndex
        /// and EndIndex.
        /// </summary>
        public List<BarcodeMatch> LoadDatasByCondition(long beginIndex, long endIndex, List<DataFieldDto> lstDataFieldsDto, out string errText)
        {
            errText = string.Empty;
            try
            {
                OrderByDto orderDto = new OrderByDto();
                orderDto.ColumnName = "BarcodeNo";
                orderDto.IsDesc = false;
                PageCtrlDto pageDto = new PageCtrlDto(beginIndex, endIndex);
                CommonFilter filter = new CommonFilter();
                filter.FieldList = lstDataFieldsDto;
                return BarcodeMatchService.List(filter, new List<OrderByDto>() { orderDto }, pageDto).ToList();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                errText = CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }

        /// <summary>
        /// Deletes every record of one folder in a single call; the view passes 0 when no folder is
        /// open.
        /// </summary>
        public void DeleteAllBarcodeMatch(int folderNo, out string errorText)
        {
            errorText = string.Empty;
            try
            {
                BarcodeMatchService.DeleteByFolder(folderNo);
            }
            catch (Exception ex)
            {
                errorText = CommonText.GetCommonText(TextType.MainError);
                m_Log.Error(ex);
            }
        }

        #endregion
    }
}
