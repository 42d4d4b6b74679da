/*
 * Extends the base adapter with a single typed EventReceived event whose arguments must derive
 * from EventArgs.
 */
namespace Communication.Interfaces;

public interface IBaseAdapter<TEventArgs> : IBaseAdapter
	where TEventArgs : EventArgs
{
	event EventHandler<TEventArgs> EventReceived;
}
