/*
 * Commands and state for one controller identified by ProgId: it is an entity store that can be
 * put online on an interface, taken offline and disposed. It adds calls that change entities
 * (names, mappings, clock, configuration, sampling rate, stream format, lock, identify), load and
 * unload virtual entities, export or preload network state, and upgrade firmware or reboot. Side
 * stores for connections, mappings, stream info, clusters, counters and pending operations are
 * reached through properties, and it tracks other controllers seen on the network.
 */
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System.Collections.ObjectModel;

namespace ControllerService
{
    public interface IAvdeccEntitiesController : IOnlineStatus, Datastore.IAvdeccEntitiesDataStore, IDisposable
    {
        ushort ProgId { get; }
        ulong ControllerEntityId { get; }

        // Control AVDECC entities
        void SetName(ulong entityId, string name);
        void SetEntityConfiguration(ulong entityId, IEntityConfiguration configuration);
        /// <summary>
        /// Lock and Unlock report only a bool, while AcquireEntity below returns the entity's AEM
        /// status.
        /// </summary>
        bool Lock(ulong entityId);
        bool Unlock(ulong entityId);
        void Identify(ulong entityId, long durationMS);
        void SetInputStreamName(ulong entityId, ushort streamIndex, string name);
        void SetOutputStreamName(ulong entityId, ushort streamIndex, string name);
        void SetInputAudioClusterName(ulong entityId, ushort clusterIndex, string newName);
        void SetOutputAudioClusterName(ulong entityId, ushort clusterIndex, string newName);
        void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings);
        bool LoadVirtualEntities(string path, bool binary);
        bool LoadVirtualEntity(string path, bool binary);
        void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex);
        void UnloadVirtualEntity(ulong entityId);
        bool ExportFullNetworkState(string path, bool binary);
        void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex);
        void SetConfiguration(ulong entityId, ushort configurationIndex);
        /// <summary>
        /// waitForUnbind defaults to true when the caller omits it.
        /// </summary>
        IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool waitForUnbind = true);
        void SetAudioUnitSamplingRate(ulong entityId, ushort audioUnitIndex, uint samplingRate);
        void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat);

        IAvdeccConnectionsProvider ConnectionProvider { get; }
        IChannelMappingsDataStore ChannelMappingsDataStore { get; }
        IAvdeccStreamInfoProvider StreamInfoProvider { get; }
        IAudioClusterDataStore AudioClusterDataStore { get; }
        IAvdeccCountersDataStore CountersDataStore { get; }
        IPendingOperationProvider PendingOperationProvider { get; }

        void SetDebugLogger(IMessageCenterDebugLogger logger);

        /// <summary>
        /// Result is keyed by entity id, and each value holds the preview plus an
        /// EntityConfiguration that may be null.
        /// </summary>
        Dictionary<ulong, PreloadedEntityData> PreloadEntities(string tempPath);
        void ResetEntityConfiguration(ulong entityId);

        /// <summary>
        /// Progress goes through progressHandle; the token defaults to CancellationToken.None, so a
        /// call made without one cannot be cancelled.
        /// </summary>
        Task PerformFirmwareUpgrade(ulong entityId, ControllerService.Datastore.Model.FirmwareUpgradeMemoryObject descriptor, byte[] bytes, IProgress<ControllerServiceModel.FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken = default(CancellationToken));
        void Reboot(ulong entityId);

        /// <summary>
        /// Sends ACQUIRE_ENTITY with the given flags (AECP_AEM.AcquireEntityPDUFlags) and returns
        /// the status the entity answers.
        /// </summary>
        AemCommandStatus AcquireEntity(ulong entityId, uint flags);
        /// <summary>
        /// Reads the counters of the entity's AVB interface and returns which of them are valid.
        /// </summary>
        (AemCommandStatus Status, uint ValidFlags) GetCounterValidFlags(ulong entityId, ushort avbInterfaceIndex);

        /// <summary>
        /// The online event carries the whole controller object, but the offline event carries only
        /// its entity id.
        /// </summary>
        ReadOnlyDictionary<ulong, AvdeccController> RemoteControllers { get; }
        event EventHandler<AvdeccController>? RemoteControllerOnline;
        event EventHandler<ulong>? RemoteControllerOffline;
    }
}
