namespace Landavio.Store.TaskNote
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the service.
        /// </summary>
        static void Main()
        {
            // Hosts the single TaskNoteService under the service control manager; Run blocks until
            // the service stops.
            System.ServiceProcess.ServiceBase[] ServicesToRun;
            ServicesToRun = new System.ServiceProcess.ServiceBase[] { new TaskNoteService() };
            System.ServiceProcess.ServiceBase.Run(ServicesToRun);
        }
    }
}
