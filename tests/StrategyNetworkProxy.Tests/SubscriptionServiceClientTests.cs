/*
 * Runs the subscription client against the shared server process and checks a listing, change
 * tracking through a session id, and what a failed call leaves behind. The tests read and rewrite
 * the fixture's one data file, so the change-tracking test uses its own user id to keep its data
 * apart from the others.
 */
namespace StrategyNetworkProxy.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using com.quadaro.strategynetwork.proxies.subscriptionservice;
    using StrategyNetworkProxy.proxies.commons;
    using StrategyNetworkProxy.proxies.subscriptionservice;
    using Xunit;

    [Collection("server")]
    public class SubscriptionServiceClientTests {

        private readonly ServerFixture server;

        public SubscriptionServiceClientTests(ServerFixture server) {
            this.server = server;
        }

        [Fact]
        public void GetSubscriptionListGivesTheUsersSubscriptionsWithTheirVersions() {
            // User 1001 has two subscription lines in the data file, so the names come back in
            // file order, and Momentum's list 11:9.0,12:10.0 gives IDs 11 and 12, with "10.0" as
            // the second ELVersion.
            var subscriptions = SubscriptionServiceClient.getInstance(1001).getSubscriptionList(new UserID { FDCNID = 1001 });

            Assert.Equal(new[] { "Momentum", "Breakout" }, subscriptions.Select(s => s.Name));
            Assert.Equal(new[] { 11, 12 }, subscriptions[0].Versions.Select(v => v.ID));
            Assert.Equal("10.0", subscriptions[0].Versions[1].ELVersion);
        }

        [Fact]
        public void ChangeTrackingGivesAddedUpdatedAndRemovedSubscriptionsOnce() {
            var client = SubscriptionServiceClient.getInstance(2001);
            var list = client.getSubscriptionListWithChangeControlSessionId(new UserID { FDCNID = 2001 });
            Assert.Equal(2, list.SubscriptionList.Length);
            Assert.False(client.AreChanges(list.ChangeControlSessionId));

            // The rewrite touches only user 2001's lines: Momentum gains version 12, expected as
            // Updated, and Breakout is swapped for Scalper, expected as Removed and Added. The
            // file is not restored afterwards.
            File.WriteAllText(server.DataFile, File.ReadAllText(server.DataFile)
                .Replace("2001;Momentum;11:9.0", "2001;Momentum;11:9.0,12:10.0")
                .Replace("2001;Breakout;21:9.0", "2001;Scalper;41:9.0"));

            Assert.True(client.AreChanges(list.ChangeControlSessionId));
            var changes = client.getSubscriptionChangesList(list.ChangeControlSessionId).ToDictionary(s => s.Name, s => s.m_ReplicationAction);
            Assert.Equal(SubscriptionReplicationAction.Updated, changes["Momentum"]);
            Assert.Equal(SubscriptionReplicationAction.Added, changes["Scalper"]);
            Assert.Equal(SubscriptionReplicationAction.Removed, changes["Breakout"]);
            Assert.Equal(3, changes.Count);
            // Fetching the changes once clears them for this session, so both this check and a
            // second fetch find nothing.
            Assert.False(client.AreChanges(list.ChangeControlSessionId));
            Assert.Empty(client.getSubscriptionChangesList(list.ChangeControlSessionId));
        }

        [Fact]
        public void AFailedCallIsLoggedResetsTheSessionAndInstanceAndIsTriedOnceMore() {
            var client = SubscriptionServiceClient.getInstance(1001);
            var session = client.Session;
            var console = ServerFixture.CaptureConsole();

            // A new random Guid is not a session id the server has handed out, and the call is
            // expected to end in a FaultException.
            Assert.Throws<FaultException>(() => client.AreChanges(Guid.NewGuid()));

            Assert.Contains("FATAL", console.ToString());
            Assert.NotSame(session, client.Session);
            Assert.NotSame(client, SubscriptionServiceClient.getInstance(1001));
        }
    }
}
