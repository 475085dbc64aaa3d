// Stand-in for System.ServiceProcess.ServiceController: the Windows service control manager is a host these
// machines lack (Mono's ServiceController throws on Linux). Each service name the code uses is mapped, in the
// settings file config/services.conf, to a check on this machine and to the commands that start and stop it:
//
//   [JStar Message Service]
//   check = tcp 127.0.0.1 61613        (running while the port answers; or: process <name in its command line>)
//   start = bash scripts/broker.sh start
//   stop  = bash scripts/broker.sh stop
//
// The file is found through LANDAVIO_SERVICES_CONF, else as config/services.conf in the program's folder or the
// nearest folder above it; commands run in the folder that holds config/.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController : IDisposable
    {
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        /// <summary>
        /// Gives the service name itself, not a separate display name as the framework class does.
        /// </summary>
        public string DisplayName
        {
            get { return ServiceName; }
        }

        /// <summary>
        /// Only Running or Stopped come back here, worked out afresh on each read from the
        /// configured check, where the framework class also reports pending and paused states.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                var entry = Find(ServiceName);
                if (entry == null)
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return IsUp(entry) ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
            }
        }

        /// <summary>
        /// Lists only the services named in the settings file, not every service installed on the
        /// machine as the framework class does.
        /// </summary>
        public static ServiceController[] GetServices()
        {
            return Load().Keys.Select(n => new ServiceController(n)).ToArray();
        }

        /// <summary>
        /// Waits until the start command exits, whereas the framework call returns once the start
        /// request is sent.
        /// </summary>
        public void Start()
        {
            Run("start");
        }

        /// <summary>
        /// Runs the start command, where the framework class resumes a paused service.
        /// </summary>
        public void Continue()
        {
            Run("start");
        }

        public void Stop()
        {
            Run("stop");
        }

        /// <summary>
        /// Nothing is cached here, so this does nothing, unlike the framework class, which reloads
        /// its property values.
        /// </summary>
        public void Refresh()
        {
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            WaitForStatus(desiredStatus, TimeSpan.MaxValue);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var until = timeout == TimeSpan.MaxValue ? DateTime.MaxValue : DateTime.Now + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.Now > until)
                    throw new System.TimeoutException("Time out has expired and the operation has not been completed.");
                Thread.Sleep(250);
            }
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }

        private void Run(string action)
        {
            var entry = Find(ServiceName);
            string command;
            if (entry == null || !entry.TryGetValue(action, out command))
                throw new InvalidOperationException("Cannot " + action + " service " + ServiceName + " on computer '.'.");
            var info = new ProcessStartInfo("/bin/sh", "-c \"" + command.Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(Path.GetDirectoryName(ConfigPath()))
            };
            using (var process = Process.Start(info))
            {
                process.WaitForExit();
            }
        }

        private static bool IsUp(Dictionary<string, string> entry)
        {
            string check;
            if (!entry.TryGetValue("check", out check))
                return false;
            var parts = check.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts[0] == "tcp")
            {
                try
                {
                    using (var client = new TcpClient())
                        return client.ConnectAsync(parts[1], int.Parse(parts[2])).Wait(1000) && client.Connected;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            if (parts[0] == "process")
            {
                var pattern = check.Substring(check.IndexOf(' ') + 1).Trim();
                foreach (var dir in Directory.GetDirectories("/proc"))
                {
                    try
                    {
                        var cmdline = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                        if (cmdline.Contains(pattern) && !cmdline.Contains("/bin/sh -c"))
                            return true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return false;
        }

        private static Dictionary<string, string> Find(string name)
        {
            return Load().Where(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase))
                .Select(p => p.Value).FirstOrDefault();
        }

        private static string ConfigPath()
        {
            var path = Environment.GetEnvironmentVariable("LANDAVIO_SERVICES_CONF");
            if (!string.IsNullOrEmpty(path))
                return Path.GetFullPath(path);
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                path = Path.Combine(dir.FullName, "config", "services.conf");
                if (File.Exists(path))
                    return path;
            }
            return null;
        }

        private static Dictionary<string, Dictionary<string, string>> Load()
        {
            var services = new Dictionary<string, Dictionary<string, string>>();
            var path = ConfigPath();
            if (path == null)
                return services;
            Dictionary<string, string> current = null;
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                    services[line.Substring(1, line.Length - 2)] = current = new Dictionary<string, string>();
                else if (current != null && line.Contains("="))
                    current[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return services;
        }
    }
}
