/*
 * Raised for an entity ID that is not discovered; keeps the ID and prints it as 16 hex digits.
 */
namespace ControllerServiceModel.Exceptions;

public class EntityNotFoundException : AvdeccControllerException
{
	public EntityNotFoundException(UInt64 entityId) : base($"Entity with EntityId={Utils.EntityIdToHex(entityId)} is not discovered")
	{
		EntityId = entityId;
	}

	public ulong EntityId { get; }
}
