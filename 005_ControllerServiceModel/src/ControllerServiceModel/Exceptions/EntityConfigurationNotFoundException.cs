/*
 * Exception for a missing entity configuration, marked serializable with the standard constructor
 * set, including the protected one that rebuilds it from SerializationInfo.
 */
using System.Runtime.Serialization;

namespace ControllerServiceModel.Exceptions;

[Serializable]
public class EntityConfigurationNotFoundException : Exception
{
	public EntityConfigurationNotFoundException() { }
	public EntityConfigurationNotFoundException(string? message) : base(message) { }
	public EntityConfigurationNotFoundException(string? message, Exception? innerException) : base(message, innerException) { }
	protected EntityConfigurationNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
}
