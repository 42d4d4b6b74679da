/*
 * Declares an empty EventArgs subclass, so handlers receive no operation details through it.
 */
namespace Communication.Interfaces.PendingOperations;

public class PendingOperationReceivedEventArgs : EventArgs;
