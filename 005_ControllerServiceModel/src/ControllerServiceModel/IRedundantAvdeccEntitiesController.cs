using ControllerService;
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerServiceModel.Datastore.Model;
using System.Collections.ObjectModel;


namespace ControllerServiceModel
{
    /// <summary>
    /// Works across the redundant interfaces. List arguments apply the same operation to every
    /// entity given.
    /// </summary>
    public interface IRedundantAvdeccEntitiesController : IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore
    {
        // Connection management - Many-to-many
        void Bind(IAvdeccConnection avdeccConnection);
        /// <summary>
        /// Binds each listener using the first stream it has in common with the talker stream.
        /// </summary>
        void BindFirstCommonStreamOfListeners(List<UInt64> listenerEntitiesId, UInt64 talkerEntityId, UInt16 talkerStreamIndex);
        void UnbindListener(UInt64 entityId, UInt16 streamIndex);

        // Channel-based connections: each listener cluster (key) is fed from a talker cluster (value)
        PreviewConnectChannelBasedResult PreviewConnectChannelBased(UInt64 talkerEntityId, IEnumerable<UInt64> listenerEntityIds, IDictionary<UInt32, UInt32> listenerClusterToTalkerCluster);
        void ConnectChannelBased(UInt64 talkerEntityId, IEnumerable<UInt64> listenerEntityIds, IDictionary<UInt32, UInt32> listenerClusterToTalkerCluster);
        /// <summary>
        /// Removes the listeners' input mappings into the clusters and unbinds an input stream left
        /// with no mapping.
        /// </summary>
        void DisconnectListenersChannels(IEnumerable<UInt64> listenerEntityIds, IEnumerable<UInt32> clusterIndexes);

        // Entity control
        void Identify(List<UInt64> entityIdList, long durationMS);
        void SetName(UInt64 entityId, string name);
        /// <summary>
        /// updateRedundant chooses whether the redundant stream pair is renamed as well.
        /// </summary>
        void SetInputStreamName(UInt64 entityId, UInt16 streamIndex, string name, bool updateRedundant);
        void SetOutputStreamName(UInt64 entityId, UInt16 streamIndex, string name, bool updateRedundant);
        void SetInputAudioClusterName(List<UInt64> entityIdList, UInt16 clusterIndex, string newName);
        void SetOutputAudioClusterName(List<UInt64> entityIdList, UInt16 clusterIndex, string newName);
        void RemoveStreamPortInputAudioMappings(List<UInt64> entityIdList, RelativeChannelMapping mapping);
        void AddStreamPortInputAudioMappings(List<UInt64> entityIdList, RelativeChannelMapping mapping);
        void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<RelativeChannelMapping> mappings);

        void SelectClockDomainReference(ulong referenceEntityId, ushort domainIndex);

        /// <summary>
        /// The interface index chooses which redundant interface loads or exports the state.
        /// </summary>
        bool LoadVirtualEntities(UInt16 interfaceIndex, string path, bool binary);
        bool LoadVirtualEntity(UInt16 index, string path, bool binary);
        void LoadEntityFromEntityModelFile(string fileName, UInt16 numberOfEntities, string entityName, uint configurationIndex);
        /// <summary>
        /// With unbindAllStreams set, the streams are unbound before the entities are unloaded.
        /// </summary>
        void UnloadVirtualEntities(UInt16 index, List<UInt64> entityIdList, bool unbindAllStreams);

        bool ExportFullNetworkState(UInt16 index, string path, bool binary);
        /// <summary>
        /// Only previews here. The actual load happens in SubmitLoadNetworkState.
        /// </summary>
        List<ControllerServiceModel.Datastore.Model.PreloadEntityPreview> PreloadNetworkState(UInt16 interfaceIndex, string tempPath);
        /// <summary>
        /// The map pairs each live entity id with the saved entity id whose configuration it should
        /// receive.
        /// </summary>
        void SubmitLoadNetworkState(int interfaceIndex, string tempPath, Dictionary<UInt64, UInt64> entityIdToConfigurationEntityId);

        void SetClockSource(UInt64 entityId, UInt16 clockDomainIndex, UInt16 clockSourceIndex);
        void SetConfiguration(UInt64 entityId, UInt16 configurationIndex);
        void RequestExclusiveAccess(ulong entityId);
        void ReleaseExclusiveAccess(ulong entityId);
        /// <summary>
        /// One rate is applied to every listed entity.
        /// </summary>
        void SetSamplingRate(UInt32 samplingRate, IEnumerable<UInt64> entityIdList);
        void SetOutputStreamPresentationTime(UInt64 entityId, UInt16 streamIndex, UInt32 presentationTime);
        /// <summary>
        /// No descriptor is passed, unlike the per-interface controller.
        /// </summary>
        Task PerformFirmwareUpgrade(UInt64 entityId, byte[] bytes, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default(CancellationToken));
        void Reboot(UInt64 entityId);

        void ResetEntityConfiguration(UInt64 entityId);
        /// <summary>
        /// The entity id this program's controller has on the interface of that index.
        /// </summary>
        UInt64 GetControllerEntityId(uint interfaceIndex);
        /// <summary>
        /// Requests exclusive access like RequestExclusiveAccess and reports the outcome with the
        /// controller that holds the lock after the request and the one that held it before.
        /// </summary>
        (AemCommandStatus Status, UInt64 LockedById, UInt64 PreviouslyLockedById) Lock(UInt64 entityId);
        /// <summary>
        /// flags are the ACQUIRE_ENTITY flags (AECP_AEM.AcquireEntityPDUFlags).
        /// </summary>
        AemCommandStatus AcquireEntity(UInt64 entityId, uint flags);
        (AemCommandStatus Status, uint ValidFlags) GetCounterValidFlags(UInt64 entityId, UInt16 avbInterfaceIndex);

        // Remote controllers seen on any interface, keyed by their entity id
        ReadOnlyDictionary<UInt64, AvdeccController> RemoteControllers { get; }
        event EventHandler<AvdeccController>? RemoteControllerOnline;
        event EventHandler<UInt64>? RemoteControllerOffline;
    }
}
