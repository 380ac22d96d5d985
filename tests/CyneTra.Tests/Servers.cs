using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace CyneTra.Tests
{
    /// <summary>Starts a stand-in server of stubs/servers on 127.0.0.1 and stops it when disposed.</summary>
    sealed class Server : IDisposable
    {
        readonly Process process;

        public Server(int port, string arguments)
        {
            process = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    // The connection is closed at once; opening it only proves that the script
                    // listens.
                    using (new TcpClient("127.0.0.1", port))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("The server did not start");
        }

        public static string Stubs
        {
            get
            {
                DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Walks up parents until one has a stubs child; if none has, dir.Parent becomes
                // null and the next loop check throws.
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                {
                    dir = dir.Parent;
                }
                return Path.Combine(dir.FullName, "stubs", "servers");
            }
        }

        /// <summary>Lets the form's thread work until done says so, for at most 30 seconds.</summary>
        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents runs pending messages, including timer ticks and calls marshalled back
                // from other threads; done is checked between 20 ms sleeps and the loop ends after
                // 30 s even if done never holds.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
