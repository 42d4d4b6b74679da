using ControllerServiceModel.MessageCenter;
using ElleLio.GRPC;
using NLog;
using System.Collections.Concurrent;
using Google.Protobuf.WellKnownTypes;
using Microsoft.AspNetCore.Routing;
using EntityOfflineLog = ControllerServiceModel.MessageCenter.EntityOfflineLog;
using EntityDiscoveredLog = ControllerServiceModel.MessageCenter.EntityDiscoveredLog;
using Int32Value = Google.Protobuf.WellKnownTypes.Int32Value;

namespace ControllerGrpc.grpc;

public partial class MessageCenterService : MessageCenter.MessageCenterBase, IGrpcService
{
}
