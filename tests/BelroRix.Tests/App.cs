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
            Ui(() => Program.MAINFORM.StatusLabel.Text = "");
            ConnectOnPage("TCP/IP client", port.ToString());
            WaitFor(() => Program.MAINFORM.StatusLabel.Text == "Показания загружены"
                       || Program.MAINFORM.StatusLabel.Text == "Настройки загружены");
        }

        // Fills the way's page of the connection window as a user does and presses its button (LoginForm.ConnectToDevice):
        // target is the port (TCP/IP client on 127.0.0.1, TCP/IP server) or the port's name (COM port); on the Bluetooth
        // page the one device the search finds is chosen.
        public static void ConnectOnPage(string way, string target)
        {
            LoginForm login = Program.LOGINFORM;
            if (way == "Bluetooth")
            {
                Ui(() => login.ConnectTabControl.SelectedTab = login.BluetoothPage);
                WaitFor(() => login.BluetoothView.Items.Count == 1);
            }
            Ui(() =>
            {
                switch (way)
                {
                    case "TCP/IP client":
                        login.ConnectTabControl.SelectedTab = login.TCPIPClientPage;
                        login.ClientIPTextBox.Text = "127.0.0.1";
                        login.ClientPortTextBox.Text = target;
                        break;
                    case "TCP/IP server":
                        login.ConnectTabControl.SelectedTab = login.TCPIPServerPage;
                        login.ServerPortTextBox.Text = target;
                        break;
                    case "COM port":
                        login.ConnectTabControl.SelectedTab = login.COMPortPage;
                        login.ComPortComboBox.Text = target;
                        break;
                    default:
                        Assert.Equal("Аксиома-03", login.BluetoothView.Items[0].SubItems[1].Text);
                        login.BluetoothView.Items[0].Selected = true;
                        break;
                }
                Assert.Equal("", login.ConnectToDevice());
            });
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
