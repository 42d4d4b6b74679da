using Grpc.Core;
using ElleLio.GRPC;
using NLog;
using System.Threading.Tasks.Dataflow;
using System.Threading.Channels;
using ControllerServiceModel.MessageCenter;

namespace ControllerGrpc.grpc;

/// <summary>
/// Holds one subscriber's message-center stream; the per-subscriber debug-logging switch lives
/// here.
/// </summary>
public class MessageCenterObserverContext : ObserverContext<MessageCenterNotification>, IObserver<MessageCenterLog>
{
    private readonly Channel<MessageCenterLog> _logs = Channel.CreateUnbounded<MessageCenterLog>();

    /// <summary>
    /// Whether debug logging is enabled for this specific subscriber.
    /// </summary>
    public bool DebugLogsEnabled { get; set; }

    /// <summary>
    /// The log entries the message center posted, in order, for the owner to read.
    /// </summary>
    public ChannelReader<MessageCenterLog> HasMsgToSend => _logs.Reader;

    public MessageCenterObserverContext()
    {
    }

    /// <summary>
    /// Passes stream and call straight to the base; DebugLogsEnabled starts false until set.
    /// </summary>
    public MessageCenterObserverContext(IServerStreamWriter<MessageCenterNotification> responseStream,
                                  ServerCallContext context) : base(responseStream,context)
    {
    }

    public void OnNext(MessageCenterLog value) => _logs.Writer.TryWrite(value);

    public void OnCompleted() => _logs.Writer.TryComplete();

    public void OnError(Exception error) => _logs.Writer.TryComplete(error);
} // end class
