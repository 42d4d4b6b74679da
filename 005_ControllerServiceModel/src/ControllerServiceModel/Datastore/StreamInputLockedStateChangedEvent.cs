/*
 * Immutable notice that an entity's input stream became locked or unlocked, identified by entity
 * ID and stream index.
 */
namespace ControllerServiceModel.Datastore;

public readonly struct StreamInputLockedStateChangedEvent
{
    public StreamInputLockedStateChangedEvent(ulong entityId, ushort streamIndex, bool isLocked)
    {
        EntityId = entityId;
        StreamIndex = streamIndex;
        IsLocked = isLocked;
    }

    public ulong EntityId { get; }
    public ushort StreamIndex { get; }
    public bool IsLocked { get; }
}
