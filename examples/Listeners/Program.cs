// Example: a caller's listeners handed to the holders and, in place of the API side
// (the Dalrivia client runtime and server, not part of this project), a few events raised through those holders.
namespace Dalrivia.Client.Api.Examples
{
    using System;
    using Dalrivia.Client.Api.Exception;

    /// <summary>
    /// Caller's listener that prints each event it hears
    /// </summary>
    class CPrintingListener : IServerEventListener, ISystemListener, IOrderStatusListener, ISystemDiscoveryListener
    {
        /// <summary>
        /// CPrintingListener implements every member explicitly, so these methods can be called
        /// only through a reference of the matching interface type. That is why one instance can be
        /// stored in each holder and reached through whichever interface that holder uses.
        /// </summary>
        void IServerEventListener.OnServerActive(string serverInfo) { Console.WriteLine("Server active: " + serverInfo); }
        void IServerEventListener.OnServerShutdown(string serverId) { Console.WriteLine("Server shutdown: " + serverId); }
        void IServerEventListener.OnServerStartPending(string serverId) { Console.WriteLine("Server start pending: " + serverId); }
        void IServerEventListener.OnServerAlert(string xmlAlert) { Console.WriteLine("Server alert: " + xmlAlert); }
        void IServerEventListener.OnServerDialogAcknowledged(string serverId, string dialogId) { Console.WriteLine("Server alert acknowledged: " + serverId + " " + dialogId); }
        void IServerEventListener.OnServerResume(string serverId) { Console.WriteLine("Server resumed: " + serverId); }
        void IServerEventListener.OnServerPause(string serverId) { Console.WriteLine("Server paused: " + serverId); }
        void IServerEventListener.OnServerPausePending(string serverId) { Console.WriteLine("Server pause pending: " + serverId); }
        void IServerEventListener.OnServerShutdownPending(string serverId) { Console.WriteLine("Server shutdown pending: " + serverId); }
        void IServerEventListener.OnServerStartupMessage(string serverId, string message) { Console.WriteLine("Server start message: " + serverId + " " + message); }
        /// <summary>
        /// Message is the text given to the CSystemException constructor, so Main's "connection
        /// lost" prints "System exception: connection lost".
        /// </summary>
        void ISystemListener.OnSystemException(CSystemException e) { Console.WriteLine("System exception: " + e.Message); }
        /// <summary>
        /// serverType is joined in as a plain integer: ("cluster-east", 1) prints "Cluster created:
        /// cluster-east type 1".
        /// </summary>
        void ISystemListener.OnClusterCreated(string cluster, int serverType) { Console.WriteLine("Cluster created: " + cluster + " type " + serverType); }
        void ISystemListener.OnClusterDeleted(string cluster, int serverType) { Console.WriteLine("Cluster deleted: " + cluster + " type " + serverType); }
        void IOrderStatusListener.OnStatus(string xmlOrderStatus) { Console.WriteLine("Order status: " + xmlOrderStatus); }
        /// <summary>
        /// No holder carries discovery events, so Main reaches this method by casting the listener
        /// itself to ISystemDiscoveryListener.
        /// </summary>
        void ISystemDiscoveryListener.OnDiscoveredSystem(CDiscoveredSystem system) { Console.WriteLine("Discovered system: " + system.Name + " on " + system.Host); }
    }

    /// <summary>
    /// Example program
    /// </summary>
    static class CProgram
    {
        /// <summary>
        /// Hands the listener to the holders, then raises events through them as the API side would
        /// </summary>
        static void Main()
        {
            // One instance serves all three holders because it implements each of their listener
            // interfaces.
            var listener = new CPrintingListener();
            // The holders are reached through their type names, so the listener set here is what
            // any later call through the holder will hit.
            CServerListeners.serverEventListener = listener;
            CSystemListeners.systemListener = listener;
            // The listener is stored under the order id, and the status raised below must read it
            // back with the same key "order-1".
            COrderListeners.listeners["order-1"] = listener;

            // Calls made here through the holder stand in for the API side raising the event. This
            // one prints "Server active: <server id="srv-1"/>".
            CServerListeners.serverEventListener.OnServerActive("<server id=\"srv-1\"/>");
            // This prints "Server start message: srv-1 starting".
            CServerListeners.serverEventListener.OnServerStartupMessage("srv-1", "starting");
            ((IOrderStatusListener)COrderListeners.listeners["order-1"]).OnStatus("<order id=\"order-1\" status=\"filled\"/>");
            // The exception is built and handed over as a value without being thrown, which is all
            // the listener needs.
            CSystemListeners.systemListener.OnSystemException(new CSystemException("connection lost"));
            // The serverType of 1 is passed through unchanged and printed as "type 1".
            CSystemListeners.systemListener.OnClusterCreated("cluster-east", 1);
            ((ISystemDiscoveryListener)listener).OnDiscoveredSystem(new CDiscoveredSystem("trading", "localhost"));
        }
    }
}
