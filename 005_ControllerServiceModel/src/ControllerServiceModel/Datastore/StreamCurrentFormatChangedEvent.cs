/*
 * Immutable notice of a stream's current format on an entity, carried as a 64-bit value in public
 * readonly fields.
 */
namespace ControllerServiceModel.Datastore;

public readonly struct StreamCurrentFormatChangedEvent
{
    public readonly ulong EntityId;
    public readonly ushort StreamIndex;
    public readonly ulong CurrentFormat;

    public StreamCurrentFormatChangedEvent(ulong entityId, ushort streamIndex, ulong currentFormat)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        CurrentFormat = currentFormat;
    }
}
