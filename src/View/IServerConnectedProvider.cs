/*
 * Reports whether a server is connected; the second version adds events raised on connecting and
 * disconnecting.
 */
using System;

namespace qualelia.Client.View
{
    public interface IServerConnectedProvider
    {
        bool IsServerConnected();
    } 

    public interface IServerConnectedProvider2 : IServerConnectedProvider
    {
        event EventHandler ServerConnected;
        event EventHandler ServerDisconnected;
    }
}
