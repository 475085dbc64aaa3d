using System;
using System.ServiceProcess;

namespace Landavio.Store.Common
{
    /// <summary>
    /// System service utility class
    /// </summary>
    public class WinServiceHelper
    {
        /// <summary>
        /// Start the system service
        /// </summary>
        public static void StartService(String serviceName)
        {
            // The constructor does not look the service up; reading Status does, and it throws if
            // no service with this name exists, so callers can check with IsServiceExisted first.
            ServiceController sc = new ServiceController(serviceName);
            // Service status is "stopped" or "paused"
            if (sc.Status == ServiceControllerStatus.Stopped)
            {
                sc.Start();
            }
            else if (sc.Status == ServiceControllerStatus.Paused)
            {
                // Continue resumes a paused service, where Start would fail on one that is already
                // running.
                sc.Continue();
            }
        }

        /// <summary>
        /// Check if service is installed on system
        /// </summary>
        public static Boolean IsServiceExisted(String serviceName)
        {
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services)
            {
                // The names are compared without regard to case, so "MyService" and "myservice"
                // are treated as the same. A null serviceName throws here as soon as there is any
                // service to compare against.
                if (s.ServiceName.ToLower() == serviceName.ToLower())
                {
                    return true;
                }
            }
            // This point is also reached when the machine lists no services at all.
            return false;
        }
    }
}
