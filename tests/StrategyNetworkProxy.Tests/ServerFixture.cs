/*
 * Starts an external server process on a temporary data file written here and shares that one
 * process with every test class in the "server" collection. The constructor writes the data,
 * starts the process and waits for its first output line; Dispose kills the process and deletes
 * the file.
 */
namespace StrategyNetworkProxy.Tests {
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    // Starts the Strategy Network server stand-in on a data file of the tests' own.
    public class ServerFixture : IDisposable {

        public readonly string DataFile = Path.GetTempFileName();
        private readonly Process server;

        public ServerFixture() {
            File.WriteAllLines(DataFile, new[] {
                "subscription;1001;Momentum;11:9.0,12:10.0",
                "subscription;1001;Breakout;21:9.0",
                "subscription;1002;Momentum;11:9.0",
                "subscription;2001;Momentum;11:9.0",
                "subscription;2001;Breakout;21:9.0",
                "trial;1001;MeanReversion;2027-06-30;31:9.0,32:10.0",
                "trial;1002;Scalper;2027-01-31;41:9.0",
                "reasonstatus;Active;The subscription is active;0;1",
                "reasonstatus;Expired;The subscription has expired;30;2",
            });
            var start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StrategyNetworkServer.exe"), "\"" + DataFile + "\"") {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            server = Process.Start(start);
            // Reading one line blocks until the server prints something, so no test runs before it
            // has started; the line's text is not used.
            server.StandardOutput.ReadLine();
        }

        /// <summary>
        /// Replaces the process-wide Console.Out with a StringWriter, so anything any code writes
        /// to the console afterwards lands in the returned writer.
        /// </summary>
        public static StringWriter CaptureConsole() {
            var console = new StringWriter();
            Console.SetOut(console);
            return console;
        }

        public void Dispose() {
            server.Kill();
            File.Delete(DataFile);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> {
    }
}
