/*
 * Wraps a failure while processing an entity's configuration, appending the entity ID in hex to
 * the inner message.
 */
namespace ControllerServiceModel.Exceptions;

public class ProcessingConfigurationException : AvdeccControllerException
{
    public ProcessingConfigurationException(UInt64 entityId, Exception ex) : base(ex.Message + " EntityId=" + Utils.EntityIdToHex(entityId), ex)
    {
    }
}
