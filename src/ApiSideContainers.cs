using System.Collections;


class CServerListeners
{
    public static Dalrivia.Client.Api.IServerEventListener serverEventListener;
}
class CSystemListeners
{
    public static Dalrivia.Client.Api.ISystemListener systemListener;
}
class COrderListeners
{
    public static Hashtable listeners = new Hashtable();
}
