/*
 * Events raised when an input stream gets connected or disconnected.
 */
namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccConnectionsProvider
    {
        // Events
        event EventHandler<ConnectedEvent> InputStreamConnected;
        event EventHandler<DisconnectedEvent> InputStreamDisconnected;
    }
}
