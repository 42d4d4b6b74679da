/*
 * Declares what the rest of the program can do with one native AVDECC controller. That covers its
 * lifecycle (online status, shutdown, disposal) and observer registration. It also covers stream
 * connections and per-entity commands addressed by a 64-bit entity id, firmware upgrade, and
 * loading or exporting virtual entities and network state. RawController exposes the underlying
 * library controller itself.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ControllerService;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;

namespace DrasaZa
{
    /// <summary>
    /// The native controller as LaAvdeccEntitiesController drives it: online state, observers and
    /// the commands it forwards for one interface.
    /// </summary>
    public interface ILaController : IOnlineStatus, IDisposable
    {
        ushort ProgId { get; }
        string PublicKeyUri { get; }
        string CertificateId { get; }
        ulong ControllerEntityId { get; }
        Controller RawController { get; }
        event EventHandler<OnlineStatusChangedEventArgs>? onlineStatusChanged;

        void Shutdown();
        /// <summary>
        /// Adds an observer that receives the controller's entity notifications; UnregisterObserver
        /// is the matching removal.
        /// </summary>
        void RegisterObserver(ControllerObserver observer);
        void UnregisterObserver(ControllerObserver observer);
        void RefreshEntity(IAvdeccEntity entity);

        /// <summary>
        /// Takes the talker pair first, whereas DisconnectStream takes the listener pair first, so
        /// swapping the arguments addresses the wrong streams.
        /// </summary>
        void ConnectStream(ulong talkerEntityId, ushort talkerStreamIndex, ulong listenerEntityId, ushort listenerStreamIndex);
        void DisconnectStream(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex);
        void DisconnectTalkerStream(ulong talkerEntityId, ushort talkerStreamIndex);
        void DisconnectListenerStream(ulong listenerEntityId, ushort listenerStreamIndex);
        void GetTalkerStreamConnection(ulong talkerEntityId, ushort talkerStreamIndex);
        /// <summary>
        /// Unlike the other stream commands, this returns a result: the connections, as
        /// IAvdeccConnection values.
        /// </summary>
        IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool waitForUnbind);

        void SetName(ulong entityId, string name);
        void SetAssociationID(ulong entityId, ulong associationID);
        void RegisterUnsol(ulong entityId);
        void UnregisterUnsol(ulong entityId);
        void Reboot(ulong entityId);
        void RebootToFirmware(ulong entityId);
        /// <summary>
        /// Acquiring and the counter query return the entity's AEM command status instead of void;
        /// the counter query pairs that status with the valid flags of one AVB interface, as a
        /// uint.
        /// </summary>
        ControllerServiceModel.AemCommandStatus AcquireEntity(ulong entityId, uint flags);
        (ControllerServiceModel.AemCommandStatus Status, uint ValidFlags) GetCounterValidFlags(ulong entityId, ushort avbInterfaceIndex);
        void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat);
        void SetInputStreamFormat(ulong entityId, ushort index, ulong streamFormat);
        void SetOutputStreamName(ulong entityId, ushort streamIndex, string name);
        void SetInputStreamName(ulong entityId, ushort streamIndex, string name);
        void SetAudioClusterName(ulong entityId, ushort clusterIndex, string newName);
        void SetAudioUnitSamplingRate(ulong entityId, ushort audioUnitIndex, uint samplingRate);
        void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex);
        /// <summary>
        /// The duration is a long, in milliseconds as the parameter name states.
        /// </summary>
        void Identify(ulong entityId, long durationMS);
        /// <summary>
        /// The result is nullable, so callers must handle true, false and no value.
        /// </summary>
        bool? Lock(ulong entityId);
        bool? Unlock(ulong entityId);
        void SetEntityConfiguration(ulong entityId, IEntityConfiguration configuration);
        void ResetEntityConfiguration(ulong entityId);
        void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings);
        /// <summary>
        /// Returns the preloaded data in a dictionary keyed by a 64-bit id.
        /// </summary>
        Dictionary<ulong, PreloadedEntityData> PreloadEntities(string tempPath);
        void SetDebugLogger(IMessageCenterDebugLogger logger);
        void SetConfiguration(ulong entityId, ushort configurationIndex);
        void SetSystemId(ulong entityId, ulong systemId, string systemIdType);
        /// <summary>
        /// Runs asynchronously: progress goes out through the IProgress handle, the token can
        /// cancel the upgrade, and the file is passed whole as a byte array.
        /// </summary>
        Task PerformFirmwareUpgrade(ulong entityId, FirmwareUpgradeMemoryObject memoryObject, byte[] file, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken);

        /// <summary>
        /// Each of these file operations returns a bool outcome and takes an embedStrings flag
        /// beside the file name.
        /// </summary>
        bool ExportFullNetworkState(string jsonFileName, bool embedStrings);
        bool LoadVirtualEntity(string fileName, bool embedStrings);
        bool LoadVirtualEntities(string fileName, bool embedStrings);
        void UnloadVirtualEntity(ulong entityId);
        /// <summary>
        /// startIndex is optional and is null when omitted.
        /// </summary>
        void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex, uint? startIndex = null);
    }
}
