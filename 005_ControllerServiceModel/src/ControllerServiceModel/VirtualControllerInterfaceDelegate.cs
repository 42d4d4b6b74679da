/*
 * Implements the virtual controller delegate by accepting every request: each method ignores its
 * arguments and returns Success without changing anything.
 */
namespace ControllerServiceModel;

public class VirtualControllerInterfaceDelegate : IVirtualControllerInterfaceDelegate
{
	public AemCommandStatus SetDeviceName(ulong entityId, string deviceName)
	{
		return AemCommandStatus.Success;
	}

	public AemCommandStatus SetStreamInputName(ulong entityId, ushort streamIndex, string streamName)
	{
		return AemCommandStatus.Success;
	}

	public AemCommandStatus SetStreamOutputName(ulong entityId, ushort streamIndex, string streamName)
	{
		return AemCommandStatus.Success;
	}

	/// <summary>
	/// Lock requests succeed for every entity ID, so callers never see a lock refusal from this
	/// delegate.
	/// </summary>
	public AemCommandStatus LockEntity(ulong entityId)
	{
		return AemCommandStatus.Success;
	}

	public AemCommandStatus SetAudioClusterName(ulong entityId, ushort audioCluster, string clusterName)
	{
		return AemCommandStatus.Success;
	}

	public AemCommandStatus SetConfiguration(ulong entityId, ushort configurationIndex)
	{
		return AemCommandStatus.Success;
	}
}
