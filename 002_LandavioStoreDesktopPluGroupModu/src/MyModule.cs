/*
 * Wraps the PLU group service for the grid view: each call passes an out error text that stays
 * empty on success, and any service exception is logged and turned into localized text, with null
 * returned in place of data. Save, bulk edit, delete, paged search and folder-wide delete all
 * follow this pattern. The module also takes part in the notification system. OnRegister publishes
 * it as the static Instance, and the view reaches the service only through Instance, so
 * registration must come first. A REQUEST_PREVIEW_UI carrying ITEM_GROUP is answered with a new
 * preview view, and ViewComponent builds its grid view lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Service;
using log4net;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Filter;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Domain.Business;
using Landavio.Store.Common;
using Landavio.Store.Desktop.CommonControl;

namespace Landavio.Store.Desktop.PluGroupModule
{
    /// <summary>
	/// PLU分组模块
    /// </summary>
    public class MyModule : Module
    {
	/// <summary>
		/// PLU分组服务
	/// </summary>
        public IPluGroupService PluGroupService { protected get; set; }

		/// <summary>
		/// 添加/修改PLU分组
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		public PluGroup InsertOrUpdate(PluGroup data, out string errorText)
   {
      // Callers treat an empty errorText as success, so it is cleared before anything can fail.
      errorText = string.Empty;
 		string Id = data.Id;
      try
      {
         // A non-empty Id means the record already exists and is updated; otherwise it is created.
         if (!string.IsNullOrEmpty(Id))
         {
 		  	//修改
            PluGroupService.Update(data);
         }
         else
         {
 		  	//插入
            PluGroupService.Create(data);
         }
		 	// The saved record is read back by data.Id so the caller gets the stored version; for
		 	// a new record this lookup depends on Id being set by the time Create returns.
		 	return PluGroupService.Find(data.Id);
      }
      catch (Spring.Data.DuplicateKeyException ex)
      {
         // A duplicate key on save is reported with the same-group-number message.
         errorText = LanguageTranslate.GetText("message_error_group_same_no");
         m_Log.Error(ex);
      }
      catch (Spring.Dao.DataIntegrityViolationException ex)
      {
         // Integrity violations on save reuse the CanNotDelete common text.
         errorText = CommonText.GetCommonText(TextType.CanNotDelete);
         m_Log.Error(ex);
      }
      catch (Exception ex)
      {
         errorText = CommonText.GetCommonText(TextType.MainError);
         m_Log.Error(ex);
      }
      // Reached only after one of the catches, so null always comes with a non-empty errorText.
      return null;
   }

	/// <summary>
		/// 批量修改PLU分组信息
	/// </summary>
	/// <param name="fields"></param>
	/// <param name="ids"></param>
	/// <param name="errorText"></param>
		public List<PluGroup> MultiPluUpdate(List<DataFieldDto> fields, List<string> ids, out string errorText)
   {
      errorText = string.Empty;
      try
      {
		  	// The same field list is applied to every id, and then those rows are reloaded so the
		  	// grid can replace its copies.
		  	PluGroupService.Update(fields, ids);
			return PluGroupService.Find(ids).ToList();
      }
      catch (Spring.Data.DuplicateKeyException ex)
      {
         errorText = LanguageTranslate.GetText("message_error_group_same_no");
         m_Log.Error(ex);
      }
      catch (Spring.Dao.DataIntegrityViolationException ex)
      {
         errorText = CommonText.GetCommonText(TextType.CanNotDelete);
         m_Log.Error(ex);
      }
      catch (Exception ex)
      {
         m_Log.Error(ex);
         errorText = CommonText.GetCommonText(TextType.MainError);
      }
	  	return null;
   }


	/// <summary>
		/// 删除PLU分组信息
	/// </summary>
	/// <param name="lstIDs"></param>
		public void DeletePluGroup(List<string> lstIDs, out string errorText)
   {
      errorText = string.Empty;
      try
      {
		  	// An optimistic-locking failure is logged but leaves errorText empty, so the view
		  	// treats the delete as successful and drops the rows.
		  	PluGroupService.Delete(lstIDs);
      }
      catch (Spring.Dao.ObjectOptimisticLockingFailureException ex)
      {
         m_Log.Error(ex);

      }
      catch (Spring.Dao.DataIntegrityViolationException ex)
      {
         errorText = CommonText.GetCommonText(TextType.CanNotDelete);
         m_Log.Error(ex);
      }
      catch (Exception ex)
      {
         errorText = CommonText.GetCommonText(TextType.MainError);
         m_Log.Error(ex);
      }
   }
	 	

	/// <summary>
		/// PLU分组信息检索
	/// </summary>
	/// <param name="beginIndex"></param>
	/// <param name="endIndex"></param>
	/// <param name="lstDataFieldsDto"></param>
	/// <param name="errText"></param>
	/// <returns></returns>
		public List<PluGroup> LoadDatasByCondition(long beginIndex, long endIndex,
   List<DataFieldDto> lstDataFieldsDto, out string errText)
   {
      errText = string.Empty;
      try
      {
			// Pages always come back sorted by GroupNo ascending, and the page window is the
			// beginIndex to endIndex pair passed to PageCtrlDto.
			OrderByDto orderDto = new OrderByDto() { ColumnName = "GroupNo", IsDesc = false };
			PageCtrlDto pageCtrl = new PageCtrlDto(beginIndex, endIndex);
            CommonFilter commonFilter = new Domain.Filter.CommonFilter();
            commonFilter.FieldList = lstDataFieldsDto;
            return PluGroupService.List(commonFilter, new List<OrderByDto>() { orderDto }, pageCtrl).ToList();
      }
      catch (Exception ex)
      {
         m_Log.Error(ex);
         errText = CommonText.GetCommonText(TextType.MainError);
         return null;
      }
   }

   #region 删除整个PLU分组表格

	/// <summary>
		/// 删除文件夹中的全部PLU分组信息
	/// </summary>
	/// <param name="folderNo"></param>
	/// <param name="errorText"></param>
		public void DeleteAll(int folderNo, out string errorText)
	{
      errorText = string.Empty;
      try
      {
		 	// The view passes folder 0 when it has no current folder.
		 	PluGroupService.DeleteByFolder(folderNo);
      }
      catch (Exception ex)
      {
         errorText = CommonText.GetCommonText(TextType.MainError);
         m_Log.Error(ex);
      }
   }

   #endregion
	
	#region IModule 成员

		private static readonly ILog m_Log = log4net.LogManager.GetLogger(typeof(MyModule));

		/// <summary>
		/// Set only in OnRegister, so Instance is null until the module has been registered.
		/// </summary>
		private static MyModule module = null;
	private object m_ViewComponent = null;
		private ctlPluGroupView ctlPluGroupView1;

		public static MyModule Instance
	{
		get
		{
			return module;
		}
	}


	public override string ModuleName
	{
		get { return "PluGroupModule"; }
	}

	public override IList<string> ListNotificationInterests()
	{
		List<string> notifications = new List<string>();

		// This is the only notification the module subscribes to.
		notifications.Add("REQUEST_PREVIEW_UI");

		return notifications;
	}

	public override void HandleNotification(Landavio.Store.Foundation.Observer.INotification notification)
	{
		if (notification.Name == "REQUEST_PREVIEW_UI")
		{
			// The body is compared by its string form to the enum name, so a null body would throw
			// here.
			string mytype = notification.Body.ToString();
			//请求的是本模块的预览界面时，创建预览视图并发送
			if (mytype == DataTypeEnum.ITEM_GROUP.ToString())
			{
				// Each request gets a fresh preview view, separate from the cached ViewComponent.
				ctlPluGroupView pluView = new ctlPluGroupView();
				pluView.SetPreView();
				Instance.SendNotification("SEND_PREVIEW_UI", pluView);
			}

		}

	}

		public override void OnRegister()
	{
		MyModule.module = this;
	}

		public override object ViewComponent
	{
		get
		{
			// A view that has been disposed, for example after its host closed, is replaced with a
			// new one instead of being returned.
			if (m_ViewComponent == null||ctlPluGroupView1.IsDisposed)
			{
				ctlPluGroupView1 = new ctlPluGroupView();
				m_ViewComponent = ctlPluGroupView1 ;
			}
			return m_ViewComponent;
		}
		set
		{
			// The setter writes to the base property, not to m_ViewComponent, so the getter keeps
			// returning the cached view.
			base.ViewComponent = value;
		}
	}

		public override void OnRemove()
	{
		// Dropping the cache makes the next ViewComponent read build a new view.
		this.m_ViewComponent = null;
	}

	#endregion
	}
}
