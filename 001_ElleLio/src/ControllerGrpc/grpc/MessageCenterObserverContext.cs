using Google.Api;
using Grpc.Core;
using ElleLio.GRPC;
using NLog;
using System.Threading.Tasks.Dataflow;
using Ute.Utils;

namespace ControllerGrpc.grpc;

/// <summary>
/// Holds one subscriber's message-center stream; the per-subscriber debug-logging switch lives
/// here.
/// </summary>
public class MessageCenterObserverContext : ObserverContext<MessageCenterNotification>
{
    /// <summary>
    /// Whether debug logging is enabled for this specific subscriber.
    /// </summary>
    public bool DebugLogsEnabled { get; set; }

    /// <summary>
    /// Passes stream and call straight to the base; DebugLogsEnabled starts false until set.
    /// </summary>
    public MessageCenterObserverContext(IServerStreamWriter<MessageCenterNotification> responseStream,
                                  ServerCallContext context) : base(responseStream,context)
    {
    }
} // end class
