using System;

namespace ViewModels.Utils;

/// <summary>
/// Queues work onto the screen update thread; Run does not wait for the action to finish.
/// </summary>
public interface ICommandQueue
{
    /// <summary>
    /// Runs given action on the screen update thread asynchronously.
    /// </summary>
    /// <param name="action">Action to be executed.</param>
    void Run(Action action);
}
