/*
 * These tests put a fresh recording listener into one of the static holders and raise events
 * through that holder as the API side would. Each test then checks the listener's Heard list
 * against the expected strings, in order. The holders are static and shared between tests, so
 * every test assigns its own listener before raising anything. xUnit runs tests in the same class
 * one after another, so these assignments do not overlap.
 */
namespace Dalrivia.Client.Api.Tests
{
    using System.Collections.Generic;
    using Dalrivia.Client.Api.Exception;
    using Xunit;

    /// <summary>
    /// Listener that records what it hears
    /// </summary>
    class CRecordingListener : IServerEventListener, ISystemListener, IOrderStatusListener
    {
        /// <summary>
        /// Events heard, in order
        /// </summary>
        public List<string> Heard = new List<string>();

        /// <summary>
        /// Only active, shutdown, exception, cluster-created and status events add to Heard. The
        /// empty members leave it unchanged, so the tests can expect nothing from them.
        /// </summary>
        void IServerEventListener.OnServerActive(string serverInfo) { Heard.Add("active " + serverInfo); }
        void IServerEventListener.OnServerShutdown(string serverId) { Heard.Add("shutdown " + serverId); }
        void IServerEventListener.OnServerStartPending(string serverId) { }
        void IServerEventListener.OnServerAlert(string xmlAlert) { }
        void IServerEventListener.OnServerDialogAcknowledged(string serverId, string dialogId) { }
        void IServerEventListener.OnServerResume(string serverId) { }
        void IServerEventListener.OnServerPause(string serverId) { }
        void IServerEventListener.OnServerPausePending(string serverId) { }
        void IServerEventListener.OnServerShutdownPending(string serverId) { }
        void IServerEventListener.OnServerStartupMessage(string serverId, string message) { }
        /// <summary>
        /// This records "exception " plus the message, so "connection lost" becomes "exception
        /// connection lost".
        /// </summary>
        void ISystemListener.OnSystemException(CSystemException e) { Heard.Add("exception " + e.Message); }
        /// <summary>
        /// For ("east", 2) this records "created east 2", with the integer converted by string
        /// concatenation.
        /// </summary>
        void ISystemListener.OnClusterCreated(string cluster, int serverType) { Heard.Add("created " + cluster + " " + serverType); }
        void ISystemListener.OnClusterDeleted(string cluster, int serverType) { }
        void IOrderStatusListener.OnStatus(string xmlOrderStatus) { Heard.Add("status " + xmlOrderStatus); }
    }

    /// <summary>
    /// The holders hand the API side's events to the caller's listeners
    /// </summary>
    public class ListenerHolderTests
    {
        /// <summary>
        /// A server event raised through CServerListeners reaches the caller's listener
        /// </summary>
        [Fact]
        public void ServerEventReachesHeldListener()
        {
            var listener = new CRecordingListener();
            // This replaces whatever listener an earlier test left in the holder, so Heard holds
            // only this test's events.
            CServerListeners.serverEventListener = listener;

            CServerListeners.serverEventListener.OnServerActive("<server id=\"s1\"/>");
            CServerListeners.serverEventListener.OnServerShutdown("s1");

            // Assert.Equal compares the two sequences element by element, so the events must
            // arrive in the order they were raised.
            Assert.Equal(new[] { "active <server id=\"s1\"/>", "shutdown s1" }, listener.Heard);
        }

        /// <summary>
        /// A system exception and a cluster created reach the listener in CSystemListeners
        /// </summary>
        [Fact]
        public void SystemExceptionAndClusterReachHeldListener()
        {
            var listener = new CRecordingListener();
            CSystemListeners.systemListener = listener;

            try
            {
                // The exception is really thrown and caught, which shows a caught exception can be
                // passed on to the listener.
                throw new CSystemException("connection lost");
            }
            catch (System.Exception e)
            {
                // The catch takes System.Exception, so it is cast back. This succeeds only because
                // the object thrown above is a CSystemException.
                CSystemListeners.systemListener.OnSystemException((CSystemException)e);
            }
            CSystemListeners.systemListener.OnClusterCreated("east", 2);

            // The exception entry comes first because it was raised before the cluster event.
            Assert.Equal(new[] { "exception connection lost", "created east 2" }, listener.Heard);
        }

        /// <summary>
        /// Each order's status reaches only the listener held under its id
        /// </summary>
        [Fact]
        public void OrderStatusReachesOnlyThatOrdersListener()
        {
            var first = new CRecordingListener();
            var second = new CRecordingListener();
            // Each order id gets its own listener, so the test can check that statuses are
            // delivered by key.
            COrderListeners.listeners["order-1"] = first;
            COrderListeners.listeners["order-2"] = second;

            ((IOrderStatusListener)COrderListeners.listeners["order-1"]).OnStatus("<status>filled</status>");
            ((IOrderStatusListener)COrderListeners.listeners["order-2"]).OnStatus("<status>open</status>");

            // Each list must hold exactly one entry, which shows the other order's status never
            // reached this listener.
            Assert.Equal(new[] { "status <status>filled</status>" }, first.Heard);
            Assert.Equal(new[] { "status <status>open</status>" }, second.Heard);
        }
    }
}
