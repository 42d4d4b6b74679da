/*
 * Lists the kinds of network interface event, with Unknown as the zero default value.
 */
namespace Communication.Dto.NetworkInterfaces;

public enum NetworkInterfaceEventType
{
	Unknown,
	InterfaceAdded,
	InterfaceRemoved,
	InterfaceUpdated,
}
