/*
 * Raised when an entity cannot be locked; keeps the ID and shows it in the message as 16 hex
 * digits.
 */
namespace ControllerServiceModel.Exceptions;

public class EntityLockedException : AvdeccControllerException
{
	public EntityLockedException(UInt64 entityId) : base("Could not lock entity with entityId " + Utils.EntityIdToHex(entityId))
	{
		EntityId = entityId;
	}

	public ulong EntityId { get; }
}
