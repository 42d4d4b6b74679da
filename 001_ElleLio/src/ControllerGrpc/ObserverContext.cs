using System.Collections.Concurrent;
using System.Threading.Channels;
using Grpc.Core;

namespace ControllerGrpc.grpc;

/// <summary>
/// One subscriber of a server stream. Posted messages are queued and written in order by one
/// writer, which stops when the call is cancelled.
/// </summary>
public class ObserverContext<T>
{
    private readonly Channel<T> _messages = Channel.CreateUnbounded<T>();

    /// <summary>
    /// A context without a stream of its own: its owner reads what is posted.
    /// </summary>
    public ObserverContext()
    {
        Completion = Task.CompletedTask;
    }

    public ObserverContext(IServerStreamWriter<T> responseStream, ServerCallContext context)
    {
        Completion = WriteMessagesAsync(responseStream, context.CancellationToken);
    }

    /// <summary>
    /// Ends when the call is cancelled or a write fails.
    /// </summary>
    public Task Completion { get; }

    public void Post(T message) => _messages.Writer.TryWrite(message);

    private async Task WriteMessagesAsync(IServerStreamWriter<T> responseStream, CancellationToken cancellationToken)
    {
        try
        {
            await foreach (var message in _messages.Reader.ReadAllAsync(cancellationToken))
            {
                await responseStream.WriteAsync(message, cancellationToken);
            }
        }
        catch (Exception ex) when (ex is OperationCanceledException || cancellationToken.IsCancellationRequested)
        {
        }
    }
}

/// <summary>
/// The subscribers of one event stream. A subscriber is dropped when its call ends.
/// </summary>
internal class Publisher<T>
{
    private readonly ConcurrentDictionary<ObserverContext<T>, bool> _observers = new();

    /// <summary>
    /// The returned task ends when the observer's call ends.
    /// </summary>
    public Task AddObserver(ObserverContext<T> observer)
    {
        _observers[observer] = true;
        return observer.Completion.ContinueWith(_ => _observers.TryRemove(observer, out bool _));
    }

    public void NotifyObservers(T message)
    {
        foreach (var observer in _observers.Keys)
        {
            observer.Post(message);
        }
    }

    /// <summary>
    /// An event addressed to one observer goes to it only; any other address reaches every
    /// observer.
    /// </summary>
    public void Publish(PublishEvent<T> publishEvent)
    {
        if (publishEvent.Target is ObserverContext<T> observer)
        {
            observer.Post(publishEvent.Event);
        }
        else
        {
            NotifyObservers(publishEvent.Event);
        }
    }
}

/// <summary>
/// An event and whom it is for: one observer context, or a token that stands for every observer.
/// </summary>
internal record PublishEvent<T>(object Target, T Event);

/// <summary>
/// What a subscriber enlists with: the event published when it joins. Once enlisted, it holds
/// the task that ends with the subscriber's call.
/// </summary>
internal class SubscriptionOptions(object publishOnEnlist)
{
    public object PublishOnEnlist { get; } = publishOnEnlist;

    public object? Subscriber { get; set; }
}
