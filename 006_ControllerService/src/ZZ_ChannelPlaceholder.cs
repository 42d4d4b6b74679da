// PLACEHOLDER, delete at merge: the channel-based members come from the channel issue (005's
// IRedundantAvdeccEntitiesController / 006's RedundantAvdeccEntitiesController). This file only lets
// the gRPC service compile meanwhile; the member names and shapes are those its callers use.
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Exceptions;

namespace ControllerServiceModel
{
    public record ChannelConnection(IAvdeccEntity talker, IAvdeccEntity listener, uint talkerChannel, uint listenerChannel);

    public record PreviewConnectChannelBasedResult(List<ChannelConnection> NotPossibleToConect, bool StreamInteruption);
}

public static class ZZ_ChannelPlaceholder
{
    public static PreviewConnectChannelBasedResult PreviewConnectChannelBased(this IRedundantAvdeccEntitiesController controller, ulong talkerId, ulong[] listenerIds, Dictionary<uint, uint> listenerClusterToTalkerCluster)
        => controller.GetEntity(talkerId) is null ? throw new EntityNotFoundException(talkerId) : throw new NotImplementedException();

    public static void ConnectChannelBased(this IRedundantAvdeccEntitiesController controller, ulong talkerId, ulong[] listenerIds, Dictionary<uint, uint> listenerClusterToTalkerCluster)
        => throw new NotImplementedException();

    public static void DisconnectListenersChannels(this IRedundantAvdeccEntitiesController controller, ulong[] listenerIds, uint[] clusterIndexes)
        => throw new NotImplementedException();
}
