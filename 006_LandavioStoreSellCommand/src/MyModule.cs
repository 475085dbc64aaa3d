/*
 * Connects the command-line entry to the module framework. On registration the module stores
 * itself as the shared instance. It looks up users and checks one right through an injected user
 * service. It handles one notification by showing a supplied form modally and then ending the
 * process. Program needs Instance set before it calls Login or IsCanEditPsk.
 */
using Landavio.Store.Domain.Entity;
using Landavio.Store.Foundation.Module;
using log4net;
using Landavio.Store.Service;
using Landavio.Store.Foundation.Observer;
using System.Collections.Generic;

namespace Landavio.Store.SellCommand
{
    public class MyModule : Module
    {
        /// <summary>
        /// Shared logger; Program also writes exceptions caught in Main through it.
        /// </summary>
        public static readonly ILog m_Log = LogManager.GetLogger(typeof(MyModule));

        /// <summary>
        /// Login and IsCanEditPsk use this directly, so it must be set before either is called.
        /// </summary>
        public IUserService UserService { protected get; set; }
        
        public override string ModuleName
        {
            get
            {
                return "ShellCommand";
            }
        }

        /// <summary>
        /// Stays null until OnRegister runs.
        /// </summary>
        private static MyModule m_Moudle = null;
        public static MyModule Instance
        {
            get
            {
                return m_Moudle;
            }
            set
            {
                m_Moudle = value;
            }
        }

        public override IList<string> ListNotificationInterests()
        {
            IList<string> rtn = new List<string>();
            rtn.Add("GET_PSK_FORM");
            return rtn;
        }

        public override void HandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case "GET_PSK_FORM":
                    // A body that is not a Form is ignored; otherwise the current process is
                    // killed once the modal dialog closes and is disposed, so the sender never
                    // continues past this notification.
                    System.Windows.Forms.Form view = notification.Body as System.Windows.Forms.Form;
                    if (view != null)
                    {
                        view.ShowInTaskbar = true;
                        view.ShowDialog();
                        view.Dispose();
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    break;
            }
        }

        public override void OnRegister()
        {
            m_Moudle = this;
        }

        public override void OnRemove()
        {
            ViewComponent = null;
        }

        public User Login(string loginName)
        {
            return UserService.GetByLoginName(loginName);
        }

        public bool IsCanEditPsk(string loginName)
        {
            // Asks the service whether this login name holds the fixed right code.
            return UserService.GetRightByLoginName(loginName, "P1015F03");
        }
    }
}
