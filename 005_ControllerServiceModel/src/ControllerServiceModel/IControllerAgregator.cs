/*
 * Bundle for one controller setup: the redundant entities controller; the stores for connections,
 * mappings, stream info, clusters, counters, pending operations and network interfaces; and the
 * message center. A program id is set and read per interface index, and Stop shuts the bundle
 * down.
 */
using ControllerService;
using ControllerService.Datastore;
using ControllerServiceModel.Datastore;

namespace ControllerServiceModel
{
    public interface IControllerAgregator
    {
        IRedundantAvdeccEntitiesController RedundantAvdeccEntitiesController { get; }
        IAvdeccConnectionsDataStore AvdeccConnectionsDataStore { get; }
        IChannelMappingsDataStore ChannelMappingsDataStore { get; }
        IAvdeccStreamInfoDataStore StreamInfoDataStore { get; }
        IMessageCenter MessageCenter { get; }
        IAudioClusterDataStore AudioClusterDataStore {  get; }
        IAvdeccCountersDataStore CountersDataStore { get; }
        IPendingOperationDataStore PendingOperationsDataStore { get; }
        INetworkInterfacesDataStore NetworkInterfacesDataStore { get; }

        void SetProgId(uint index, ushort progId);
        ushort GetProgId(uint index);

        void Stop();
    }
}
