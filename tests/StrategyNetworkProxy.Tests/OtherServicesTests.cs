/*
 * Calls the trial, reason-status, channel and package clients against a server whose data holds
 * the expected names, dates and IDs. The test classes of the "server" collection are run one at a
 * time, not in parallel. The two tests that wait on the server poll for at most ten seconds, so a
 * server that never answers makes an assertion fail instead of hanging the run.
 */
namespace StrategyNetworkProxy.Tests {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading;
    using com.quadaro.strategynetwork.proxies.channelservice;
    using com.quadaro.strategynetwork.proxies.reasonstatusservice;
    using com.quadaro.strategynetwork.proxies.trialservice;
    using StrategyNetworkProxy.proxies.commons;
    using StrategyNetworkProxy.proxies.packageservice;
    using Xunit;

    [Collection("server")]
    public class OtherServicesTests {

        [Fact]
        public void GetTrialListGivesTheUsersTrialsWithEndDateAndVersions() {
            // Assert.Single fails unless user 1001 has exactly one trial.
            var trial = Assert.Single(TrialServiceClient.getInstance(1001).getTrialList(new UserID { FDCNID = 1001 }));

            Assert.Equal("MeanReversion", trial.Name);
            Assert.Equal(new DateTime(2027, 6, 30), trial.EndDate);
            // Sequence equality is ordered, so the versions must come back as 31, then 32.
            Assert.Equal(new[] { 31, 32 }, trial.Versions.Select(v => v.ID));
        }

        [Fact]
        public void GetAllReasonStatusesGivesEveryReasonStatus() {
            var statuses = new ReasonStatusServiceClient().getAllReasonStatuses();

            // The order matters here too, because statuses[1] below must be Expired.
            Assert.Equal(new[] { "Active", "Expired" }, statuses.Select(s => s.Label));
            Assert.Equal("The subscription has expired", statuses[1].Content);
            Assert.Equal(30, statuses[1].Time);
            Assert.Equal(2, statuses[1].Type);
        }

        [Fact]
        public void SetChannelAsyncMakesTheServerCallTheClientBack() {
            // Capture starts before the call so that the callback line lands in it.
            var console = ServerFixture.CaptureConsole();
            var channel = ChannelServiceClient.GetInstance(1002);

            channel.SetChannelAsync();

            var waited = Stopwatch.StartNew();
            // Checks every 100 ms for up to ten seconds; on timeout the loop just ends, and
            // Assert.Contains reports the failure.
            while (!console.ToString().Contains("Message Received from server for fdcnid:1002") && waited.Elapsed.TotalSeconds < 10) {
                Thread.Sleep(100);
            }
            Assert.Contains("Message Received from server for fdcnid:1002", console.ToString());

            // A second, synchronous SetChannel on the same client must log nothing with FATAL, and
            // GetInstance must hand back the same object for the same FDCNID.
            channel.SetChannel();
            Assert.Same(channel, ChannelServiceClient.GetInstance(1002));
            Assert.DoesNotContain("FATAL", console.ToString());
        }

        [Fact]
        public void ADownloadedPackageHoldsTheUsersVersionsForTheELVersion() {
            var packages = new ChannelFactory<IStrategyNetworkPackageService>("proxies.packageservice.IStrategyNetworkPackageService").CreateChannel();
            var key = packages.startDownloadingPackage(new PackageRequest { User = new UserID { FDCNID = 1001 }, ELVersion = "9.0" });

            PackageItem package = null;
            var waited = Stopwatch.StartNew();
            // If ten seconds pass without a package, package stays null and the next line throws,
            // which fails the test.
            while (package == null && waited.Elapsed.TotalSeconds < 10) {
                try {
                    package = packages.getPackage(key.DownloadingID);
                } catch (FaultException<FileNotReadyFault>) {
                    Thread.Sleep(100);
                }
            }

            Assert.Equal("9.0", package.ELVersion);
            // Sorted, so only the set of IDs is checked and not the order in which the service
            // returns them.
            Assert.Equal(new[] { 11, 21, 31 }, package.Versions.Select(v => v.ID).OrderBy(id => id));
        }

        [Fact]
        public void GetPackageOfAnUnknownDownloadIsNotReady() {
            var packages = new ChannelFactory<IStrategyNetworkPackageService>("proxies.packageservice.IStrategyNetworkPackageService").CreateChannel();
            var id = Guid.NewGuid();

            // A fresh Guid was never started, so the service must answer with FileNotReadyFault
            // carrying that same id rather than with some other fault.
            var fault = Assert.Throws<FaultException<FileNotReadyFault>>(() => packages.getPackage(id));

            Assert.Equal(id, fault.Detail.DownloadingID);
        }
    }
}
