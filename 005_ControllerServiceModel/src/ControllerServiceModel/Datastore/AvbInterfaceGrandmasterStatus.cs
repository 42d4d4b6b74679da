/*
 * Immutable snapshot of the gPTP grandmaster ID reported for one AVB interface of one entity; the
 * constructor's grandMasterID fills GPTPGrandmasterId.
 */
using System.Reflection.Emit;

namespace ControllerServiceModel.Datastore;

public readonly struct AvbInterfaceGrandmasterStatus
{
	public AvbInterfaceGrandmasterStatus(UInt64 entityID, UInt16 interfaceIndex, UInt64 grandMasterID)
	{
		EntityID = entityID;
		InterfaceIndex = interfaceIndex;
		GPTPGrandmasterId = grandMasterID;
	}

	public ulong EntityID { get; }
	public ushort InterfaceIndex { get; }
	public UInt64 GPTPGrandmasterId { get; }
}
