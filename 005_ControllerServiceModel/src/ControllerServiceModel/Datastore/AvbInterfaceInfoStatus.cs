/*
 * Immutable snapshot of whether one AVB interface of one entity is online, keyed by entity ID and
 * interface index.
 */
namespace ControllerServiceModel.Datastore;

public readonly struct AvbInterfaceInfoStatus
{
	public AvbInterfaceInfoStatus(UInt64 entityID, UInt16 interfaceIndex, bool isOnline)
	{
		EntityID = entityID;
		InterfaceIndex = interfaceIndex;
		IsOnline = isOnline;
	}

	public ulong EntityID { get; }
	public ushort InterfaceIndex { get; }
	public bool IsOnline { get; }
}
