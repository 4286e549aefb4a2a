namespace Dalrivia.Client.Api
{
    using Dalrivia.Client.Api.Exception;

    /// <summary>
    /// Multi-connection server event listener interface
    /// </summary>
    public interface IMultiConnectionServerEventListener
    {
        /// <summary>
        /// Server alert updated.
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        /// <param name="alertId">Alert Id</param>
        /// <param name="xmlAlert">Alert information in XML format</param>
        void OnServerAlert(string connId, string serverId, string alertId, string xmlAlert);

        /// <summary>
        /// Server alert acknowledged
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        /// <param name="alertId">Alert Id</param>
        void OnServerAlertAcknowledged(string connId, string serverId, string alertId);

        /// <summary>
        /// Server pending start
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        void OnServerStartPending(string connId, string serverId);

        /// <summary>
        /// Server resumed
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        void OnServerResume(string connId, string serverId);

        /// <summary>
        /// Server pending pause
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        void OnServerPausePending(string connId, string serverId);

        /// <summary>
        /// Server paused
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        void OnServerPause(string connId, string serverId);

        /// <summary>
        /// Server pending shutdown
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        void OnServerShutdownPending(string connId, string serverId);

        /// <summary>
        /// Server shutdown
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        void OnServerShutdown(string connId, string serverId);

        /// <summary>
        /// Server start message received
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        /// <param name="message">Server start message</param>
        void OnServerStartupMessage(string connId, string serverId, string message);

        /// <summary>
        /// Server configuration sent
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="serverId">Server Id</param>
        /// <param name="xmlServerInfo">Server information in XML format</param>
        void OnServerConfig(string connId, string serverId, string xmlServerInfo);
    }

    /// <summary>
    /// Multi-Connection System Listener interface
    /// </summary>
    public interface IMultiConnectionSystemListener
    {
        /// <summary>
        /// System exception
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="e">System exception</param>
        void OnSystemException(string connId, CSystemException e);

        /// <summary>
        /// Cluster created
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="cluster">Cluster name</param>
        /// <param name="serverType">Server type</param>
        void OnClusterCreated(string connId, string cluster, int serverType);

        /// <summary>
        /// Cluster deleted
        /// </summary>
        /// <param name="connId">Connection Id</param>
        /// <param name="cluster">Cluster name</param>
        /// <param name="serverType">Server type</param>
        void OnClusterDeleted(string connId, string cluster, int serverType);
    }

    /// <summary>
    /// Order status listener interface
    /// </summary>
    public interface IOrderStatusListener
    {
        /// <summary>
        /// Order status received
        /// </summary>
        /// <param name="xmlOrderStatus">Order status in XML format</param>
        void OnStatus(string xmlOrderStatus);
    }

    /// <summary>
    /// Server event listener interface
    /// </summary>
    public interface IServerEventListener
    {
        /// <summary>
        /// Server active
        /// </summary>
        /// <param name="serverInfo">Server information in XML format</param>
        void OnServerActive(string serverInfo);

        /// <summary>
        /// Server shutdown
        /// </summary>
        /// <param name="serverId">Server Id</param>
        void OnServerShutdown(string serverId);

        /// <summary>
        /// Server pending start
        /// </summary>
        /// <param name="serverId">Server Id</param>
        void OnServerStartPending(string serverId);

        /// <summary>
        /// Server alert updated
        /// </summary>
        /// <param name="xmlAlert">Alert information in XML format</param>
        void OnServerAlert(string xmlAlert);

        /// <summary>
        /// Server alert acknowledged
        /// </summary>
        /// <param name="serverId">Server Id</param>
        /// <param name="dialogId">Alert Id</param>
        void OnServerDialogAcknowledged(string serverId, string dialogId);

        /// <summary>
        /// Server resumed
        /// </summary>
        /// <param name="serverId">Server Id</param>
        void OnServerResume(string serverId);

        /// <summary>
        /// Server paused
        /// </summary>
        /// <param name="serverId">Server Id</param>
        void OnServerPause(string serverId);

        /// <summary>
        /// Server pending pause
        /// </summary>
        /// <param name="serverId">Server Id</param>
        void OnServerPausePending(string serverId);

        /// <summary>
        /// Server pending shutdown
        /// </summary>
        /// <param name="serverId">Server Id</param>
        void OnServerShutdownPending(string serverId);

        /// <summary>
        /// Server start message
        /// </summary>
        /// <param name="serverId">Server Id</param>
        /// <param name="message">Server start message</param>
        void OnServerStartupMessage(string serverId, string message);
    }

    /// <summary>
    /// System discovery listener interface
    /// </summary>
    public interface ISystemDiscoveryListener
    {
        /// <summary>
        /// Discovered system notification
        /// </summary>
        /// <param name="system">System information</param>
        void OnDiscoveredSystem(CDiscoveredSystem system);
    }

    /// <summary>
    /// System listener interface
    /// </summary>
    public interface ISystemListener
    {
        /// <summary>
        /// System exception
        /// </summary>
        /// <param name="e">System exception</param>
        void OnSystemException(CSystemException e);

        /// <summary>
        /// Cluster created
        /// </summary>
        /// <param name="cluster">Cluster name</param>
        /// <param name="serverType">Server type</param>
        void OnClusterCreated(string cluster, int serverType);

        /// <summary>
        /// Cluster deleted
        /// </summary>
        /// <param name="cluster">Cluster name</param>
        /// <param name="serverType">Server type</param>
        void OnClusterDeleted(string cluster, int serverType);
    }
}
