using ControllerGrpc.utils;
using ControllerGrpc.ws;
using Google.Protobuf.Collections;
using ElleLio.GRPC;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.EntityDescriptors;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.MarkerCommands;
using Grpc.Core;
using NLog;
using ArgumentException = System.ArgumentException;
using InvalidOperationException = System.InvalidOperationException;
using PreloadEntityOutputStreamInfo = ControllerServiceModel.Datastore.Model.PreloadEntityOutputStreamInfo;
using PreloadTalkerStream = ControllerServiceModel.Datastore.Model.PreloadTalkerStream;
using PreloadEntityInputStreamInfo = ControllerServiceModel.Datastore.Model.PreloadEntityInputStreamInfo;
using PreloadListenerStream = ControllerServiceModel.Datastore.Model.PreloadListenerStream;
using StreamClockSource = ControllerServiceModel.Datastore.Model.StreamClockSource;
using StreamAudioSource = ControllerServiceModel.Datastore.Model.StreamAudioSource;

namespace ControllerGrpc.grpc
{
    internal partial class ControllerService : Controller.ControllerBase, IGrpcService
    {
    }

}
