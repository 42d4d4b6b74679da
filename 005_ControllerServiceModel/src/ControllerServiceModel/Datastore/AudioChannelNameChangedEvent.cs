/*
 * Immutable notice that the audio channel at Index on the given entity now has Name.
 */
namespace ControllerServiceModel.Datastore;

public class AudioChannelNameChangedEvent
{
    public AudioChannelNameChangedEvent(ulong entityId, uint index, string name)
    {
		EntityId = entityId;
		Index = index;
		Name = name;
    }
    public ulong EntityId { get; }
    public uint Index { get; }
    public string Name { get; }
}
