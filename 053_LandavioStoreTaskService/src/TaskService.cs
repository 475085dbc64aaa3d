using System.ServiceProcess;
using Landavio.Store.Desktop.Common;
using Spring.Context.Support;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// "JStar Store Task Service": builds the Spring context (its broker listeners start with it),
    /// then registers the task server, the module that publishes its notifications and the database
    /// back-up and restore (DatabaseOperator), the import and export tasks (ImportExportTaskRunner), the FTP and database connection tests (ConnectionTester), which
    /// starts the task server's timers.
    /// </summary>
    public class TaskService : ServiceBase
    {
        public TaskService()
        {
            ServiceName = "JStar Store Task Service";
        }

        protected override void OnStart(string[] args)
        {
            ContextRegistry.GetContext();
            LandavioAppFacade.Instance.TryRetrieveModule("NotificationPublisher");
            LandavioAppFacade.Instance.TryRetrieveModule("TaskServerModule");
            LandavioAppFacade.Instance.TryRetrieveModule("DatabaseOperator");
            LandavioAppFacade.Instance.TryRetrieveModule("ImportExportTaskRunner");
            LandavioAppFacade.Instance.TryRetrieveModule("ConnectionTester");
            LandavioAppFacade.Instance.TryRetrieveModule("PresetKeyOperator");
        }

        protected override void OnStop()
        {
            LandavioAppFacade.Instance.RemoveModule("DatabaseOperator");
            LandavioAppFacade.Instance.RemoveModule("ImportExportTaskRunner");
            LandavioAppFacade.Instance.RemoveModule("NotificationPublisher");
            LandavioAppFacade.Instance.RemoveModule("TaskServerModule");
        }
    }
}
