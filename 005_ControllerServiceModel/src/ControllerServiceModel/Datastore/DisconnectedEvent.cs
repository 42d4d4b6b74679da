/*
 * Immutable value for a removed connection that names only the listener entity and stream index,
 * with no talker or connection type.
 */
using ControllerService.Datastore.Model;

namespace ControllerServiceModel.Datastore;

public readonly struct DisconnectedEvent
{
    public DisconnectedEvent(ulong listenerEntityId, ushort listenerStreamIndex)
    {
        ListenerEntityId = listenerEntityId;
        ListenerStreamIndex = listenerStreamIndex;
    }

    public ulong ListenerEntityId { get; }
    public ushort ListenerStreamIndex { get; }
}
