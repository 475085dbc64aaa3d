// Stand-in for System.ServiceProcess.ServiceBase: with no service control manager here, Run starts each service
// in the current process (OnStart) and keeps it until the process is asked to end (OnStop).
using System.ComponentModel;
using System.Threading;

namespace System.ServiceProcess
{
    public class ServiceBase : Component
    {
        public string ServiceName { get; set; }

        public bool CanStop { get; set; } = true;

        protected virtual void OnStart(string[] args)
        {
        }

        protected virtual void OnStop()
        {
        }

        public static void Run(ServiceBase[] services)
        {
            var stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stopped.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stopped.Set();
            foreach (var service in services)
            {
                service.OnStart(new string[0]);
                // What the service control manager would show as the Running state (scripts wait for this line).
                Console.WriteLine(service.ServiceName + ": running");
            }
            stopped.WaitOne();
            foreach (var service in services)
                service.OnStop();
        }
    }
}
