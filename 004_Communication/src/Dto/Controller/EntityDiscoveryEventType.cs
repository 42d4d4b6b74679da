/*
 * Lists the kinds of entity discovery event, with Unknown as the zero default value.
 */
namespace Communication.Dto.Controller;

public enum EntityDiscoveryEventType
{
	Unknown,
	EntityOnline,
	EntityUpdated,
	EntityOffline,
}
