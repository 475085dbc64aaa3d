using System.ServiceProcess;

namespace Landavio.Store.TaskService
{
    /// <summary>
    /// The store task service: runs the task server (041) until the process is asked to stop.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            ServiceBase.Run(new ServiceBase[] { new TaskService() });
        }
    }
}
