/*
 * Groups seventeen get-only adapter properties, so a consumer reaches every adapter through one
 * object. Two address setters and a read-only OnlineAddress string complete the contract.
 */
namespace Communication.Interfaces;

public interface IAdaptersManager
{
	Controller.IControllerNetworkStateAdapter NetworkStateAdapter { get; }
	NetworkInterfaces.INetworkInterfaceAdapter NetworkInterfaceAdapter { get; }
	Controller.IControllerAdapter ControllerAdapter { get; }
	StreamConnections.IStreamConnectionsAdapter StreamConnectionsAdapter { get; }
	StreamName.IStreamInputNameAdapter StreamInputNameAdapter { get; }
	StreamName.IStreamOutputNameAdapter StreamOutputNameAdapter { get; }
	/// <summary>
	/// The format adapter interfaces live in the StreamName namespace, beside the name adapters.
	/// </summary>
	StreamName.IStreamInputFormatAdapter StreamInputFormatAdapter { get; }
	StreamName.IStreamOutputFormatAdapter StreamOutputFormatAdapter { get; }
	MessageCenter.IMessageCenterAdapter MessageCenterAdapter { get; }
	AudioCluster.IInputAudioClusterAdapter InputAudioClusterAdapter { get; }
	AudioCluster.IOutputAudioClusterAdapter OutputAudioClusterAdapter { get; }
	DynamicMappings.IDynamicInputMappingsAdapter InputMappingsAdapter { get; }
	DynamicMappings.IDynamicOutputMappingsAdapter OutputMappingsAdapter { get; }
	Counters.IInputStreamCountersAdapter InputStreamCountersAdapter { get; }
	Counters.IEntityCountersAdapter EntityCountersAdapter { get; }
	StreamDynamicInfo.IStreamOutputDynamicInfoAdapter StreamOutputDynamicInfoAdapter { get; }
	PendingOperations.IPendingOperationsAdapter PendingOperationsAdapter { get; }

	/// <summary>
	/// Takes an explicit address string, whereas SetOnlineAddressForAdapters takes no argument.
	/// </summary>
	void SetNewAddressForAdapters(string address);
	void SetOnlineAddressForAdapters();
	string OnlineAddress { get; }
}
