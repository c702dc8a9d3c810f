/*
 * Runs a console client for one user, whose FDCNID and EL version come from the command line. Main
 * first lists the user's subscriptions and trials and all reason statuses. It then prints package
 * info and the full package, and polls for a downloaded package until it is ready. Next it
 * installs CallbackWatcher as Console.Out, opens the callback channel and blocks until the
 * server's callback line is printed. Finally it takes a subscription list under a change-control
 * session, waits for Enter while the data file is edited, and prints whether and what changed.
 */
namespace ConsoleApplication2 {
    using System;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;
    using System.Threading;
    using com.quadaro.strategynetwork.proxies.channelservice;
    using com.quadaro.strategynetwork.proxies.reasonstatusservice;
    using com.quadaro.strategynetwork.proxies.subscriptionservice;
    using com.quadaro.strategynetwork.proxies.trialservice;
    using StrategyNetworkProxy.proxies.commons;
    using StrategyNetworkProxy.proxies.packageservice;
    using StrategyNetworkProxy.proxies.subscriptionservice;

    // Shows the console's output and tells when the server's callback line has been printed.
    class CallbackWatcher : TextWriter {

        /// <summary>
        /// Read when the watcher is constructed, which Main does before Console.SetOut installs it,
        /// so output goes to the real console and not back into the watcher.
        /// </summary>
        private readonly TextWriter console = Console.Out;
        /// <summary>
        /// Once set it is never reset, so any later WaitOne returns at once.
        /// </summary>
        public readonly ManualResetEvent Received = new ManualResetEvent(false);

        public override Encoding Encoding {
            get {
                return console.Encoding;
            }
        }

        /// <summary>
        /// TextWriter's other Write overloads end up here one character at a time, so all text
        /// still reaches the console.
        /// </summary>
        public override void Write(char value) {
            console.Write(value);
        }

        public override void WriteLine(string value) {
            console.WriteLine(value);
            // Only a whole line passed to WriteLine(string) is checked, so a callback line built
            // from separate Write calls never sets the event.
            if (value.StartsWith("Message Received from server")) {
                Received.Set();
            }
        }
    }

    class Program {

        /// <summary>
        /// For example, versions {31, "9.0"} and {32, "10.0"} give "31 (EL 9.0), 32 (EL 10.0)", and
        /// an empty array gives an empty string.
        /// </summary>
        static string Describe(VersionInfo[] versions) {
            return string.Join(", ", versions.Select(version => version.ID + " (EL " + version.ELVersion + ")"));
        }

        static void Print(Subscription[] subscriptions) {
            foreach (var subscription in subscriptions) {
                Console.WriteLine("  {0}: {1}", subscription.Name, Describe(subscription.Versions));
            }
        }

        static void Print(string title, PackageItem package) {
            Console.WriteLine("{0} for EL {1}: {2}", title, package.ELVersion, Describe(package.Versions));
        }

        static void Main(string[] args) {
            // A missing argument or a non-numeric FDCNID throws here, before any service is
            // called.
            int fdcnid = int.Parse(args[0]);
            string elversion = args[1];
            var user = new UserID { FDCNID = fdcnid };

            var subscriptions = SubscriptionServiceClient.getInstance(fdcnid);
            Console.WriteLine("Subscriptions of {0}:", fdcnid);
            Print(subscriptions.getSubscriptionList(user));
            Console.WriteLine("Trials of {0}:", fdcnid);
            foreach (var trial in TrialServiceClient.getInstance(fdcnid).getTrialList(user)) {
                Console.WriteLine("  {0} until {1:yyyy-MM-dd}: {2}", trial.Name, trial.EndDate, Describe(trial.Versions));
            }
            Console.WriteLine("Reason statuses:");
            foreach (var status in new ReasonStatusServiceClient().getAllReasonStatuses()) {
                Console.WriteLine("  {0}: {1} (time {2}, type {3})", status.Label, status.Content, status.Time, status.Type);
            }

            var packages = new ChannelFactory<IStrategyNetworkPackageService>("proxies.packageservice.IStrategyNetworkPackageService").CreateChannel();
            var request = new PackageRequest { User = user, ELVersion = elversion };
            Print("Package info", packages.getPackageInfo(elversion));
            Print("Full package", packages.getFullPackage(request));
            var key = packages.startDownloadingPackage(request);
            PackageItem package = null;
            // Polls every 500 ms with no time limit while getPackage answers with a
            // FileNotReadyFault; any other fault ends the program.
            while (package == null) {
                try {
                    package = packages.getPackage(key.DownloadingID);
                } catch (FaultException<FileNotReadyFault>) {
                    Console.WriteLine("Package {0} not ready yet", key.DownloadingID);
                    Thread.Sleep(500);
                }
            }
            Print("Downloaded package", package);

            var watcher = new CallbackWatcher();
            // From here on every console line passes through the watcher; earlier output bypassed
            // it.
            Console.SetOut(watcher);
            // The returned task is not awaited; WaitOne below blocks, with no timeout, until the
            // callback line appears.
            ChannelServiceClient.GetInstance(fdcnid).SetChannelAsync();
            watcher.Received.WaitOne();

            // AreChanges and getSubscriptionChangesList both take this list's session id, so both
            // look for changes against the list printed here.
            var list = subscriptions.getSubscriptionListWithChangeControlSessionId(user);
            Console.WriteLine("Subscriptions under change-control session {0}:", list.ChangeControlSessionId);
            Print(list.SubscriptionList);
            Console.WriteLine("Edit the data file, then press Enter.");
            Console.ReadLine();
            Console.WriteLine("AreChanges: {0}", subscriptions.AreChanges(list.ChangeControlSessionId));
            Console.WriteLine("Changes:");
            foreach (var change in subscriptions.getSubscriptionChangesList(list.ChangeControlSessionId)) {
                Console.WriteLine("  {0} {1}: {2}", change.m_ReplicationAction, change.Name, Describe(change.Versions));
            }
        }
    }
}
