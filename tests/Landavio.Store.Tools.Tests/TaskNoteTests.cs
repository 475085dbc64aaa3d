using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Landavio.Store.Common;
using Landavio.Store.TaskNote;
using Xunit;

namespace Landavio.Store.Tools.Tests
{
    public class TaskNoteTests : IDisposable
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        private static readonly string Marker = Path.Combine(Dir, "tasknote-started");

        public TaskNoteTests()
        {
            // The watched program, at the path the service builds: here a script that records that it was started.
            string program = Dir + "ScaleManagerTaskNote.exe";
            File.WriteAllText(program, "#!/bin/sh\necho started > '" + Marker + "'\n");
            Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();
            File.Delete(Marker);
            IniOperator.WritePrivateProfileString1("NoteService", "shut", "");
        }

        public void Dispose()
        {
            File.Delete(Dir + "ScaleManagerTaskNote.exe");
        }

        private static void RunProcess()
        {
            // The service runs this check every minute; a process that ends while the list is read makes one
            // round give up, so the test allows the next rounds too.
            for (int round = 0; round < 3 && !File.Exists(Marker); round++)
            {
                typeof(TaskNoteService).GetMethod("RunProcess", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new TaskNoteService(), new object[] { "ScaleManagerTaskNote" });
                for (int i = 0; i < 30 && !File.Exists(Marker); i++)
                    Thread.Sleep(100);
            }
        }

        [Fact]
        public void MissingProgramIsStarted()
        {
            RunProcess();

            Assert.True(File.Exists(Marker));
            Assert.Equal("", IniOperator.GetPrivateProfileString1("NoteService", "shut"));
        }

        [Fact]
        public void ShutRequestKillsTheRunningProgramRestartsItAndIsCleared()
        {
            // A running copy, under the watched name.
            Directory.CreateDirectory(Path.Combine(Dir, "running"));
            string copy = Path.Combine(Dir, "running", "ScaleManagerTaskNote.exe");
            File.Copy("/bin/sleep", copy, true);
            Process running = Process.Start(copy, "60");
            IniOperator.WritePrivateProfileString1("NoteService", "shut", "1");

            RunProcess();

            Assert.True(running.WaitForExit(5000));
            Assert.True(File.Exists(Marker));
            Assert.Equal("0", IniOperator.GetPrivateProfileString1("NoteService", "shut"));
        }
    }
}
