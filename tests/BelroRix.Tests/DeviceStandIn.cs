using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace BelroRix.Tests
{
    // Runs the device stand-in (stubs/Device) as a process of its own and gathers its log.
    public sealed class DeviceStandIn : IDisposable
    {
#if DEBUG
        private const string Configuration = "Debug";
#else
        private const string Configuration = "Release";
#endif
        private readonly Process process;
        private readonly List<string> log = new List<string>();

        public int Port { get; private set; }

        private DeviceStandIn(int port, string[] args)
        {
            Port = port;
            ProcessStartInfo start = new ProcessStartInfo("mono")
            {
                Arguments = "\"" + Path.Combine(App.RepoRoot(), "stubs", "Device", "bin", Configuration, "net48", "Device.exe") + "\" " + string.Join(" ", args),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = new UTF8Encoding(false)
            };
            process = new Process { StartInfo = start };
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data != null)
                    lock (log)
                        log.Add(e.Data);
            };
            process.Start();
            process.BeginOutputReadLine();
        }

        public static DeviceStandIn Listen(params string[] extraArgs)
        {
            int port = App.FreePort();
            DeviceStandIn device = new DeviceStandIn(port, Args("--listen " + port, extraArgs));
            device.WaitForLog("listening on");
            return device;
        }

        public static DeviceStandIn Connect(int port, params string[] extraArgs)
        {
            DeviceStandIn device = new DeviceStandIn(port, Args("--connect 127.0.0.1:" + port, extraArgs));
            device.WaitForLog("connecting to");
            return device;
        }

        private static string[] Args(string way, string[] extraArgs)
        {
            List<string> args = new List<string> { way };
            args.AddRange(extraArgs);
            return args.ToArray();
        }

        public string[] Log
        {
            get
            {
                lock (log)
                    return log.ToArray();
            }
        }

        public void Input(string line)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
        }

        public string WaitForLog(string contains, int timeoutMs = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                foreach (string line in Log)
                    if (line.Contains(contains))
                        return line;
                if (watch.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("the device stand-in did not log \"" + contains + "\" within " + timeoutMs + " ms; its log:\n" + string.Join("\n", Log));
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException)
            {
            }
            process.Dispose();
        }
    }
}
