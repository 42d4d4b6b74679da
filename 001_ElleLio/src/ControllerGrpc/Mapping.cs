using ControllerServiceModel;

namespace ControllerGrpc.grpc;

/// <summary>
/// Turns controller results into the messages the services send.
/// </summary>
internal static class Mapping
{
    public static ElleLio.GRPC.CommonStatus ToProtoMessageResponse(this AemCommandStatus status)
    {
        return new ElleLio.GRPC.CommonStatus
        {
            Code = (uint)status,
            Message = status.ToString()
        };
    }

    /// <summary>
    /// With includeTalker false, only the listener side is filled.
    /// </summary>
    public static ElleLio.GRPC.ChannelConnection ToGrpcMessage(this ChannelConnection connection, bool includeTalker)
    {
        var message = new ElleLio.GRPC.ChannelConnection
        {
            ListenerId = connection.listener.EntityId,
            ListenerCluster = connection.listenerChannel,
        };
        if (includeTalker)
        {
            message.TalkerId = connection.talker.EntityId;
            message.TalkerCluster = connection.talkerChannel;
        }
        return message;
    }
}
