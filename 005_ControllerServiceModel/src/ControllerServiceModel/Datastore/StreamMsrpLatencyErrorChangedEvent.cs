/*
 * Immutable notice that an entity stream's MSRP latency error flag changed, carrying the new flag
 * with the entity ID and stream index.
 */
namespace ControllerServiceModel.Datastore;

public readonly struct StreamMsrpLatencyErrorChangedEvent
{
    public StreamMsrpLatencyErrorChangedEvent(ulong entityId, ushort streamIndex, bool hasError)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        HasError = hasError;
    }

    public ulong EntityId { get; }
    public ushort StreamIndex { get; }
    public bool HasError { get; }
}
