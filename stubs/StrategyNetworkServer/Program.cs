// Stand-in for the Strategy Network server, which cannot be had: hosts the library's own service contracts
// on localhost (addresses in App.config) and answers every call from the data file named on its command line,
// read anew at each call.
namespace StrategyNetworkServer {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using HeaderSecurityProxy.com.quadaro.platform.security.SecurityHeader;
    using StrategyNetworkProxy.proxies.commons;
    using StrategyNetworkProxy.proxies.packageservice;
    using StrategyNetworkProxy.proxies.reasonstatusservice;
    using StrategyNetworkProxy.proxies.subscriptionservice;
    using StrategyNetworkProxy.proxies.trialservice;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StrategyNetworkServer : IStrategyNetworkSubscriptionService, IStrategyNetworkTrialService,
        IStrategyNetworkReasonStatusService, IStrategyNetworkPackageService, ITradingAppChannel {

        private readonly string dataFile;
        private readonly Dictionary<Guid, KeyValuePair<int, Subscription[]>> changeControlSessions = new Dictionary<Guid, KeyValuePair<int, Subscription[]>>();
        private readonly Dictionary<int, ITradingAppChannelCallback> channels = new Dictionary<int, ITradingAppChannelCallback>();
        private readonly Dictionary<Guid, Task<PackageItem>> downloads = new Dictionary<Guid, Task<PackageItem>>();

        public StrategyNetworkServer(string dataFile) {
            this.dataFile = dataFile;
        }

        public static void Main(string[] args) {
            using (var host = new ServiceHost(new StrategyNetworkServer(args[0]))) {
                host.Open();
                Console.WriteLine("Strategy Network server stand-in is listening; press Enter to stop.");
                Console.ReadLine();
            }
        }

        private IEnumerable<string[]> Records(string kind) {
            return File.ReadAllLines(dataFile).Select(line => line.Split(';')).Where(fields => fields[0] == kind);
        }

        private static VersionInfo[] Versions(string versions) {
            return versions.Split(',').Select(version => version.Split(':'))
                .Select(version => new VersionInfo { ID = int.Parse(version[0]), ELVersion = version[1] }).ToArray();
        }

        private static string Describe(VersionInfo[] versions) {
            return string.Join(",", versions.Select(version => version.ID + ":" + version.ELVersion));
        }

        private Subscription[] Subscriptions(int fdcnid) {
            return Records("subscription").Where(fields => int.Parse(fields[1]) == fdcnid)
                .Select(fields => new Subscription { Name = fields[2], Versions = Versions(fields[3]) }).ToArray();
        }

        public Subscription[] getSubscriptionList(UserID user) {
            return Subscriptions(user.FDCNID);
        }

        public SubscriptionListWithChangeControlSessionId getSubscriptionListWithChangeControlSessionId(UserID user) {
            var list = new SubscriptionListWithChangeControlSessionId { ChangeControlSessionId = Guid.NewGuid(), SubscriptionList = Subscriptions(user.FDCNID) };
            lock (changeControlSessions) {
                changeControlSessions[list.ChangeControlSessionId] = new KeyValuePair<int, Subscription[]>(user.FDCNID, list.SubscriptionList);
            }
            return list;
        }

        private Subscription[] Changes(Guid changeControlSessionId, bool keep) {
            KeyValuePair<int, Subscription[]> kept;
            lock (changeControlSessions) {
                if (!changeControlSessions.TryGetValue(changeControlSessionId, out kept)) {
                    throw new FaultException("Unknown change-control session id " + changeControlSessionId);
                }
            }
            var current = Subscriptions(kept.Key);
            var changes = new List<Subscription>();
            foreach (var subscription in current) {
                var old = kept.Value.FirstOrDefault(o => o.Name == subscription.Name);
                if (old == null || Describe(old.Versions) != Describe(subscription.Versions)) {
                    subscription.m_ReplicationAction = old == null ? SubscriptionReplicationAction.Added : SubscriptionReplicationAction.Updated;
                    changes.Add(subscription);
                }
            }
            foreach (var old in kept.Value.Where(o => current.All(s => s.Name != o.Name))) {
                changes.Add(new Subscription { Name = old.Name, Versions = old.Versions, m_ReplicationAction = SubscriptionReplicationAction.Removed });
            }
            if (keep) {
                lock (changeControlSessions) {
                    changeControlSessions[changeControlSessionId] = new KeyValuePair<int, Subscription[]>(kept.Key, current);
                }
            }
            return changes.ToArray();
        }

        public Subscription[] getSubscriptionChangesList(Guid changeControlSessionId) {
            return Changes(changeControlSessionId, true);
        }

        public bool AreChanges(Guid changeControlSessionId) {
            return Changes(changeControlSessionId, false).Length > 0;
        }

        private Trial[] Trials(int fdcnid) {
            return Records("trial").Where(fields => int.Parse(fields[1]) == fdcnid)
                .Select(fields => new Trial { Name = fields[2], EndDate = DateTime.Parse(fields[3]), Versions = Versions(fields[4]) }).ToArray();
        }

        public Trial[] getTrialList(UserID user) {
            return Trials(user.FDCNID);
        }

        public ReasonStatus[] getAllReasonStatuses() {
            return Records("reasonstatus")
                .Select(fields => new ReasonStatus { Label = fields[1], Content = fields[2], Time = int.Parse(fields[3]), Type = int.Parse(fields[4]) }).ToArray();
        }

        public void SetChannel() {
            int fdcnid = OperationContext.Current.IncomingMessageHeaders.GetHeader<int>(SecurityHeaderNames.Name, SecurityHeaderNames.Namespace);
            var callback = OperationContext.Current.GetCallbackChannel<ITradingAppChannelCallback>();
            lock (channels) {
                channels[fdcnid] = callback;
            }
            callback.SetNewSubscription(fdcnid);
        }

        public Task SetChannelAsync() {
            SetChannel();
            return Task.FromResult(0);
        }

        private PackageItem Package(string elversion, IEnumerable<VersionInfo> versions) {
            return new PackageItem { ELVersion = elversion, Versions = versions.Where(version => version.ELVersion == elversion)
                .GroupBy(version => version.ID).Select(group => group.First()).ToArray() };
        }

        private IEnumerable<VersionInfo> AllVersions(int? fdcnid) {
            return Records("subscription").Select(fields => new[] { fields[1], fields[3] })
                .Concat(Records("trial").Select(fields => new[] { fields[1], fields[4] }))
                .Where(fields => fdcnid == null || int.Parse(fields[0]) == fdcnid).SelectMany(fields => Versions(fields[1]));
        }

        public PackageItem getFullPackage(PackageRequest request) {
            return Package(request.ELVersion, AllVersions(request.User.FDCNID));
        }

        public DownloadKey startDownloadingPackage(PackageRequest request) {
            var key = new DownloadKey { DownloadingID = Guid.NewGuid() };
            lock (downloads) {
                downloads[key.DownloadingID] = Task.Run(() => getFullPackage(request));
            }
            return key;
        }

        public PackageItem getPackage(Guid downloadingID) {
            Task<PackageItem> download;
            lock (downloads) {
                downloads.TryGetValue(downloadingID, out download);
            }
            if (download == null || !download.IsCompleted) {
                throw new FaultException<FileNotReadyFault>(new FileNotReadyFault { DownloadingID = downloadingID }, "Package " + downloadingID + " is not ready");
            }
            return download.Result;
        }

        public PackageItem getPackageInfo(string ELVersion) {
            return Package(ELVersion, AllVersions(null));
        }

        public PackageItem getPackageInfo2(string ELVersion) {
            return Package(ELVersion, AllVersions(null));
        }

        public PackageItem GetPackageInfo3(string elversion, int[] ids) {
            return Package(elversion, AllVersions(null).Where(version => ids.Contains(version.ID)));
        }
    }
}
