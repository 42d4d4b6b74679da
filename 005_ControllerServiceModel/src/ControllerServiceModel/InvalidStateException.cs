/*
 * Serializable exception for an operation attempted in the wrong state, with the usual
 * constructors, including the protected one that rebuilds it from serialized data.
 */
namespace ControllerServiceModel;

[Serializable]
public class InvalidStateException : Exception
{
    public InvalidStateException() { }
    public InvalidStateException(string message) : base(message) { }
    public InvalidStateException(string message, Exception innerException) : base(message, innerException) { }
    protected InvalidStateException(
    	System.Runtime.Serialization.SerializationInfo info,
    	System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
}
