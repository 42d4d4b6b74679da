/*
 * Records, for a firmware upgrade, a memory object's descriptor index, start address and maximum
 * length; all three are read-only after construction.
 */
namespace ControllerService.Datastore.Model;

public class FirmwareUpgradeMemoryObject
{
	public FirmwareUpgradeMemoryObject(ushort descIndex, UInt64 startAddress, UInt64 maxLength)
	{
		DescriptorIndex = descIndex;
		StartAddress = startAddress;
		MaxLength = maxLength;
	}

	public ushort DescriptorIndex { get; }	// index of MemoryObject
	public UInt64 StartAddress { get; }
	public UInt64 MaxLength { get; }
}
