/*
 * Raised when an operation on an entity fails because a stream is running; keeps the entity ID.
 */
namespace ControllerServiceModel.Exceptions;

public class StreamIsRunningException : AvdeccControllerException
{
	public StreamIsRunningException(UInt64 entityId) : base($"Operation for entity {Utils.EntityIdToHex(entityId)} failed. StreamIsRunnig")
	{
		EntityId = entityId;
	}

	public ulong EntityId { get; }
}
