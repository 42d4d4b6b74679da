/*
 * Read side of the connection store: callers fetch every connection or the one on a listener
 * stream, and subscribe to connect, disconnect and update events.
 */
using ControllerService.Datastore.Model;


namespace ControllerService.Datastore
{
    public interface IAvdeccConnectionsDataStore
    {
        // Events
        event EventHandler<IAvdeccConnection>? AvdeccConnected;
        event EventHandler<IAvdeccConnection>? AvdeccDisconnected;
        event EventHandler<IAvdeccConnection>? AvdeccConnectionUpdated;

        ICollection<IAvdeccConnection> GetConnections();
        IAvdeccConnection? GetConnection(UInt64 listenerEntityId, UInt32 listenerStreamIndex);
    }
}
