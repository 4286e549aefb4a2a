/*
 * Static fields give each listener slot one shared, process-wide value.
 */
using System.Collections;


public class CServerListeners
{
    public static Dalrivia.Client.Api.IServerEventListener serverEventListener;
}
public class CSystemListeners
{
    public static Dalrivia.Client.Api.ISystemListener systemListener;
}
public class COrderListeners
{
    /// <summary>
    /// Untyped keys and values; one table, created with the class.
    /// </summary>
    public static Hashtable listeners = new Hashtable();
}
