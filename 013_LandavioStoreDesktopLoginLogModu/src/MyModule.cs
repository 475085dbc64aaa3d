/*
 * Serves the login log screen. OnRegister stores the module in a static instance that the view
 * uses to reach it. The ViewComponent getter builds the view control on demand.
 * LoadDatasByCondition turns a 1-based row range, field filters and a sort column into a paged
 * LoginLogService query. Instance is null until OnRegister has run, and query failures are logged
 * and reported through an error text instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landavio.Store.Foundation.Module;
using Landavio.Store.Foundation.Observer;
using Landavio.Store.Desktop.Common;
using Landavio.Store.Common;
using Landavio.Store.Service;
using Landavio.Store.Domain.Entity;
using Landavio.Store.Domain.Business;
using Landavio.Store.Domain.Filter;
using log4net;


namespace Landavio.Store.Desktop.LoginLogModule
{
    public class MyModule : Module
    {
       
        /// <summary>
        /// Holds the same control as ctlLoginLogView1. OnRemove clears it, so the next
        /// ViewComponent read builds a new control.
        /// </summary>
        private object m_ViewComponent;

        private ctlLoginLogView ctlLoginLogView1;
        #region Service

        public ILoginLogService LoginLogService { protected get;  set; }
        
        #endregion
        /// <summary>
        /// Returns null until OnRegister has run; the view reaches this module only through this
        /// property.
        /// </summary>
        public static MyModule Instance
        {
            get {return module;}

        }

        #region 常用参数对象
        private static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));
        #endregion

        #region 属性

        #region 主模块名称

        public override  string ModuleName
        {
            get { return "LoginLogModule"; }
        }

        #endregion
        #endregion

        #region 消息处理
        /// <summary>
        /// 设置可接受的消息列表
        /// </summary>
        public override IList<string> ListNotificationInterests()
        {
            // Returns null, not an empty list; HandleNotification below does nothing.
            return null;
        }

        /// <summary>
        /// 消息接收处理
        /// </summary>
        public override void HandleNotification(INotification notification)
        {
           
        }
        #endregion

        private static MyModule module = null;
      

        #region 注册

        public override void OnRegister()
        {
            module = this;
           
        }

        #endregion

        #region 取得其显示界面
        public override object ViewComponent
        {
            get
            {
               
                    // The null test comes first, so ctlLoginLogView1 is not read before the first
                    // control exists; a disposed control is replaced by a new one.
                    if ((m_ViewComponent == null || ctlLoginLogView1.IsDisposed))
                    {
                        ctlLoginLogView1 = new ctlLoginLogView();
                        m_ViewComponent = ctlLoginLogView1;
                    }
  
                return m_ViewComponent;
            }
            set
            {
                // The setter writes only to the base property; the getter keeps returning its own
                // control, not the assigned value.
                base.ViewComponent = value;
            }
        }
        public override void OnRemove()
        {
            this.m_ViewComponent = null;
        }
        #endregion

        #region MainModule业务方法
        public List<LoginLog> LoadDatasByCondition(long beginIndex,long endIndex, List<DataFieldDto> lstDataFieldsDto, string sortColumn, bool isDescending, out long totCount, out string errText)
        {
            if (lstDataFieldsDto != null && lstDataFieldsDto.Count > 0)
            {
                // Drops every filter entry on FolderNo before the query is built.
                lstDataFieldsDto = lstDataFieldsDto.Where(p => p.FieldName != "FolderNo").ToList();
            }
            errText = String.Empty;
            totCount = 0;
            try
            {
                OrderByDto ob = new OrderByDto();
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    // Underscores are stripped from the column name, so "Login_Time" becomes
                    // "LoginTime"; without a sort column the newest logins come first.
                    ob.ColumnName = sortColumn.Replace("_", "");
                    ob.IsDesc = isDescending;
                }
                else
                {
                    ob.ColumnName = "LoginTime";
                    ob.IsDesc = true;
                }
                List<OrderByDto> obs = new List<OrderByDto>() { ob };
                // Callers pass 1-based inclusive indexes; the first page of 1000 rows, begin 1 and
                // end 1000, becomes PageCtrlDto(0, 999).
                PageCtrlDto pc = new PageCtrlDto(beginIndex - 1, endIndex - 1);
                CommonFilter comf = new CommonFilter();
                    comf.FieldList = lstDataFieldsDto;
                    List<LoginLog> lst = LoginLogService.List(comf, obs, pc).ToList();
                    // The total row count is read from pc after List returns.
                    totCount = pc.RecordAmount;
                    return lst;
            }
            catch (Exception e)
            {
                // On any failure totCount stays 0, errText gets the common main error text and
                // null is returned.
                m_Log.Error(e);
                errText=CommonText.GetCommonText(TextType.MainError);
                return null;
            }
        }
        #endregion
    }
}
