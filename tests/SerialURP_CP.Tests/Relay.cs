using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace SerialURP_CP.Tests
{
    /// <summary>
    /// A fresh serial link (a socat pty pair, so no bytes are left over from another test) and
    /// the relay stand-in on its far end, seeded with the shipped seed plus any lines that
    /// override it.
    /// </summary>
    public sealed class Relay : IDisposable
    {
        /// <summary>
        /// A fixed path, which the tests select in the form's port box. Each Relay builds the link
        /// there again.
        /// </summary>
        public const string ProgramPort = "/dev/ttyUSB7";
        readonly Process link = StartLink();
        readonly Process process;
        readonly List<string> log = new List<string>();

        public static Process StartLink()
        {
            // Old links are removed first, so the wait below succeeds only once socat has made new
            // ones.
            File.Delete(ProgramPort);
            File.Delete("/tmp/relay");
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,rawer,link=" + ProgramPort + " pty,rawer,link=/tmp/relay") { UseShellExecute = false });
            // Waits at most 100 × 50 ms = 5 s, and returns the process even if the links never
            // appear.
            for (int i = 0; i < 100 && !(File.Exists(ProgramPort) && File.Exists("/tmp/relay")); i++)
                Thread.Sleep(50);
            return socat;
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }

        public Relay(int address = 1, params string[] seedLines)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string seed = Path.Combine(Program.NewFolder(), "relay.seed");
            File.WriteAllLines(seed, File.ReadAllLines(Path.Combine(baseDir, "relay-76.seed")).Concat(seedLines));
            process = new Process
            {
                StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" /tmp/relay \"{1}\" {2}", Path.Combine(baseDir, "RelayStandIn.exe"), seed, address))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                }
            };
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (log) log.Add(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            for (int i = 0; i < 200 && Log.Length == 0; i++)
                Thread.Sleep(50);
        }

        /// <summary>
        /// Returns a copy taken under the lock, since output lines are added on another thread.
        /// </summary>
        public string[] Log { get { lock (log) return log.ToArray(); } }

        public void Dispose()
        {
            Stop(process);
            Stop(link);
        }
    }
}
