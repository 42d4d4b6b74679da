/*
 * Holds one talker-to-listener stream connection: the entity ID and stream index of each end, a
 * connection type, and a status. It can be built from raw values, copied from any
 * IAvdeccConnection, or built from a ConnectedEvent. Only Status stays settable after
 * construction.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;

namespace ControllerService.Datastore.Model;

public class AvdeccConnection : IAvdeccConnection
{
    public AvdeccConnection(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex, AvdeccConnectionType connectionType)
    {
        ListenerEntityId = listenerEntityId;
        ListenerStreamIndex = listenerStreamIndex;
        TalkerEntityId = talkerEntityId;
        TalkerStreamIndex = talkerStreamIndex;

        // A connection built from values or from an event always starts as CONNECTED; only the
        // copy constructor carries over another status.
        Status = IAvdeccConnection.AvdeccConnectionStatus.CONNECTED;
        ConnectionType = connectionType;
    }
    public AvdeccConnection(IAvdeccConnection connection)
    {
        // Copies every field, Status included, so the copy compares equal to its source under
        // Equals.
        ListenerEntityId = connection.ListenerEntityId;
        ListenerStreamIndex = connection.ListenerStreamIndex;
        TalkerEntityId = connection.TalkerEntityId;
        TalkerStreamIndex = connection.TalkerStreamIndex;

        Status = connection.Status;
        ConnectionType = connection.ConnectionType;
    }
    public AvdeccConnection(ConnectedEvent ev) : this(ev.ListenerEntityId, ev.ListenerStreamIndex, ev.TalkerEntityId, ev.TalkerStreamIndex, ev.Type)
    {
    }

    // IAvdeccConnection
    public virtual ulong ListenerEntityId { get; private set; }
    public virtual ushort ListenerStreamIndex { get; private set; }
    public virtual ulong TalkerEntityId { get; private set; }
    public virtual ushort TalkerStreamIndex { get; private set; }
    public virtual AvdeccConnectionType ConnectionType { get; private set; }
    public virtual IAvdeccConnection.AvdeccConnectionStatus Status { get; set; }

    public override bool Equals(object? obj)
    {
        // Matches any IAvdeccConnection, not only this class, and also requires equal Status, so
        // the same link in two different states is unequal.
        return obj is IAvdeccConnection co
            && ListenerEntityId == co.ListenerEntityId
            && ListenerStreamIndex == co.ListenerStreamIndex
            && TalkerEntityId == co.TalkerEntityId
            && TalkerStreamIndex == co.TalkerStreamIndex
            && ConnectionType == co.ConnectionType
            && Status == co.Status;
    }

    public override int GetHashCode()
    {
        // Status is left out, so objects that differ only in Status share a hash; equal objects
        // still hash alike.
        return HashCode.Combine(ListenerEntityId, ListenerStreamIndex, TalkerEntityId, TalkerStreamIndex, ConnectionType);
    }

    public override string ToString()
    {
        // Listener end first, then '<' and the talker end, then Status; e.g. listener 1 stream 0
        // and talker 2 stream 1 give "0000000000000001 0 < 0000000000000002 1 CONNECTED".
        return $"{Utils.EntityIdToHex(ListenerEntityId)} {ListenerStreamIndex} < {Utils.EntityIdToHex(TalkerEntityId)} {TalkerStreamIndex} {Status}";
    }
}
