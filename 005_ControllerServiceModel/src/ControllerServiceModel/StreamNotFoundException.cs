/*
 * Serializable exception for a stream that cannot be found, with the usual constructors and the
 * protected one that rebuilds it from serialized data.
 */
namespace ControllerServiceModel;

[Serializable]
public class StreamNotFoundException : Exception
{
    public StreamNotFoundException() { }
    public StreamNotFoundException(string message) : base(message) { }
    public StreamNotFoundException(string message, Exception innerException) : base(message, innerException) { }
    protected StreamNotFoundException(
    	System.Runtime.Serialization.SerializationInfo info,
    	System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
}
