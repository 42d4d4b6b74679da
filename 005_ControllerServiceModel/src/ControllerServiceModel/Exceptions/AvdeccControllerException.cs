/*
 * Base exception for controller failures, with a timeout subtype. Wrapping another exception
 * reuses its message, so the outer message matches the inner one.
 */
namespace ControllerServiceModel.Exceptions;

public class AvdeccControllerException : Exception
{
	public AvdeccControllerException(string message) : base(message) { }
	public AvdeccControllerException(string message, Exception ex) : base(message, ex) {}
	public AvdeccControllerException(Exception ex) : this(ex.Message, ex) { }
}

public class AvdeccOperationTimeoutException : AvdeccControllerException
{
	public AvdeccOperationTimeoutException(string message) : base(message) { }
	public AvdeccOperationTimeoutException(Exception ex) : base(ex) { }
	public AvdeccOperationTimeoutException(string message, Exception ex) : base(message, ex) { }
}
