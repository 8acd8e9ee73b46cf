using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// A copy of the device web service stand-in in a folder of its own, with the boards, port and
    /// password that a test gives; the folder also holds the service's settings file.
    /// </summary>
    public class StandIn : IDisposable
    {
        public const string Pass = "secret";

        public readonly string folder;
        public readonly int port;
        /// <summary>What it printed so far, a line an entry.</summary>
        private readonly List<string> output = new List<string>();
        private Process process;

        public StandIn(int port, params string[] boards)
        {
            this.port = port;
            folder = Path.Combine(Path.GetTempPath(), "standin-" + port + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(TestContext.CurrentContext.TestDirectory, "JalvavanWebService.exe"), Path.Combine(folder, "JalvavanWebService.exe"));
            File.WriteAllText(Path.Combine(folder, "JalvavanWebService.xml"),
                "<JalvavanWebService><server><port>" + port + "</port><serial>1</serial><pass>" + Pass + "</pass></server></JalvavanWebService>");
            SetBoards(boards);
        }

        public void SetBoards(params string[] boards)
        {
            // Swapped in whole, so that the stand-in never reads a half-written file.
            string devices = Path.Combine(folder, "devices.txt");
            File.WriteAllLines(devices + ".new", boards);
            File.Delete(devices);
            File.Move(devices + ".new", devices);
        }

        /// <summary>Runs it as the service would, and returns once it listens.</summary>
        public void Start()
        {
            bool listening = false;
            process = new Process();
            process.StartInfo = new ProcessStartInfo(Path.Combine(folder, "JalvavanWebService.exe"), Pass + " 1 " + port + " -v");
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.OutputDataReceived += (sender, e) => {
                listening |= e.Data != null && e.Data.StartsWith("Listening");
                lock (output) {
                    output.Add(e.Data);
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            Assert.That(WaitFor(() => listening), "the stand-in did not start");
        }

        public bool Printed(string line)
        {
            lock (output) {
                return output.Contains(line);
            }
        }

        /// <summary>Points the service's registry entry at this folder, as its install step does.</summary>
        public void Register()
        {
            RegistryKey rkey = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\JalvavanWebService");
            rkey.SetValue("ImagePath", "\"" + Path.Combine(folder, "WindowsService.exe") + "\"");
            rkey.SetValue("Start", 3);
            rkey.Close();
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited) {
                process.Kill();
                process.WaitForExit();
            }
            Directory.Delete(folder, true);
        }

        /// <summary>Polls for up to ten seconds, letting windows handle their messages meanwhile.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition()) {
                if (DateTime.Now > end) {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
