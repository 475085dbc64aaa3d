/*
 * Drives the Repail tool's non-public Program.Main by reflection with one "number|details"
 * argument. Each test gets its own temp folder, a services.conf of three entries, and a PATH whose
 * first folder is the repository's stubs/cmd. Each entry's start command runs a sleep and writes
 * its pid. Dispose kills every process that left a pid file and restores both environment
 * variables.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Landavio.Store.Repail;
using Xunit;

namespace Landavio.Store.Tools.Tests
{
    public class RepailTests : IDisposable
    {
        private readonly string work = Path.Combine(Path.GetTempPath(), "repail-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Captured before the constructor changes PATH, so Dispose can put it back.
        /// </summary>
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        /// <summary>
        /// Index i gives each service the sleep length "600" followed by i: 6000, 6001 and 6002
        /// seconds, so each process check can tell them apart.
        /// </summary>
        private static readonly string[] Services = { "ScaleManagerDB", "JStar Message Service", "JStar Store Task Service" };

        public RepailTests()
        {
            // The services Repail restarts, each a sleep with its own length that writes its pid beside the settings.
            Directory.CreateDirectory(Path.Combine(work, "config"));
            File.WriteAllLines(Path.Combine(work, "config", "services.conf"), Services.SelectMany((name, i) => new[]
            {
                "[" + name + "]", "check = process sleep 600" + i, "start = sleep 600" + i + " & echo $! > " + i + ".pid"
            }));
            Environment.SetEnvironmentVariable("LANDAVIO_SERVICES_CONF", Path.Combine(work, "config", "services.conf"));
            var repo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test's base folder until one holds stubs/cmd; with no such
            // ancestor, Parent becomes null and the loop throws.
            while (!Directory.Exists(Path.Combine(repo.FullName, "stubs", "cmd")))
                repo = repo.Parent;
            Environment.SetEnvironmentVariable("PATH", Path.Combine(repo.FullName, "stubs", "cmd") + ":" + path);
        }

        public void Dispose()
        {
            foreach (string pid in Directory.GetFiles(work, "*.pid"))
                Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim())).Kill();
            Directory.Delete(work, true);
            Environment.SetEnvironmentVariable("LANDAVIO_SERVICES_CONF", null);
            Environment.SetEnvironmentVariable("PATH", path);
        }

        private static void Main(string arg)
        {
            // Finds the Program type through the assembly of MsgNote. The string array is wrapped
            // in an object array so it arrives as Main's single argument.
            typeof(MsgNote).Assembly.GetType("Landavio.Store.Repail.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { arg } });
        }

        private static Process Listen(out int port)
        {
            // Port 0 lets the system pick a free port. It is released at once so python3's
            // http.server can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Process listener = Process.Start("python3", "-m http.server " + port + " --bind 127.0.0.1");
            // Waits up to 100 × 100 ms until a connection succeeds.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { }
            }
            return listener;
        }

        [Fact]
        public void EveryListedPortIsReleased()
        {
            int first, second;
            Process one = Listen(out first), two = Listen(out second);

            // Entry 0 with a comma list of ports must end the listeners on both.
            Main("0|" + first + "," + second);

            Assert.True(one.WaitForExit(5000));
            Assert.True(two.WaitForExit(5000));
        }

        [Fact]
        public void EachEntryRestoresOrRestartsItsPartInOrder()
        {
            Directory.CreateDirectory(Path.Combine(work, "pg", "bin"));
            // Only a .txt copy of pg_ctl.exe exists beforehand, and the test expects the real name
            // afterwards.
            File.WriteAllText(Path.Combine(work, "pg", "bin", "pg_ctl.exe.txt"), "pg_ctl");

            Main("1|" + Path.Combine(work, "pg") + ";2;3");

            Assert.True(File.Exists(Path.Combine(work, "pg", "bin", "pg_ctl.exe")));
            // Entries 2 and 3 together must start all three services.
            Assert.All(new[] { "0.pid", "1.pid", "2.pid" }, pid => Assert.True(File.Exists(Path.Combine(work, pid))));
        }

        [Fact]
        public void MissingPgCtlStopsBeforeTheLaterEntries()
        {
            Directory.CreateDirectory(Path.Combine(work, "pg", "bin"));

            Main("1|" + Path.Combine(work, "pg") + ";2");

            // With no pg_ctl file, entry 1 fails and entry 2 never starts any service.
            Assert.Empty(Directory.GetFiles(work, "*.pid"));
        }
    }
}
