using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using BelroRix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelroRix.Tests
{
    // Runs the program itself (Program.Main, its windows and classes) once for the whole test run
    // on a thread of its own; tests reach its windows through Ui().
    public static class App
    {
        private static readonly object Gate = new object();
        private static bool started;

        public static void Start()
        {
            lock (Gate)
            {
                if (started)
                    return;
                Thread ui = new Thread(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                Until(() => Program.BLUETOOTH != null && Program.LOGINFORM.IsHandleCreated && Program.LOGINFORM.Visible, 20000);
                started = true;
            }
        }

        public static void Ui(Action action)
        {
            Program.MAINFORM.Invoke(action);
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)Program.MAINFORM.Invoke(func);
        }

        // Waits, polling on the window thread, until the condition holds; fails the test after timeoutMs.
        public static void WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            Until(() => Ui(condition), timeoutMs);
        }

        private static void Until(Func<bool> condition, int timeoutMs)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("the condition did not hold within " + timeoutMs + " ms");
                Thread.Sleep(20);
            }
        }

        // Connects the program as the connection window's "TCP/IP client" page does (LoginForm.ConnectToDevice, which
        // also sends the login request) and waits until DataManager's load chain has ended.
        public static void ConnectTcpClient(int port)
        {
            Start();
            Ui(() =>
            {
                LoginForm login = Program.LOGINFORM;
                Program.MAINFORM.StatusLabel.Text = "";
                login.ConnectTabControl.SelectedTab = login.TCPIPClientPage;
                login.ClientIPTextBox.Text = "127.0.0.1";
                login.ClientPortTextBox.Text = port.ToString();
                Assert.Equal("", login.ConnectToDevice());
            });
            WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Показания загружены"
                       || Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "BelroRix.slnx")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }
}
