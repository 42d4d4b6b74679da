/*
 * Immutable value describing one established stream connection: a listener entity and stream
 * index, the talker entity and stream index it receives from, and the connection type.
 */
using ControllerService.Datastore.Model;

namespace ControllerServiceModel.Datastore;

public readonly struct ConnectedEvent
{
    public ConnectedEvent(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, AvdeccConnectionType type)
    {
        ListenerEntityId = listenerEntityId;
        ListenerStreamIndex = listenerStreamIndex;
        TalkerEntityId = talkerEntityId;
        TalkerStreamIndex = talkerStreamIndex;
        Type = type;
    }

    public ulong ListenerEntityId { get; }
    public ushort ListenerStreamIndex { get; }
    public ulong TalkerEntityId { get; }
    public ushort TalkerStreamIndex { get; }
    public AvdeccConnectionType Type { get; }
}
