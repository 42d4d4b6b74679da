/*
 * Defines the contract for one device in the model: identity and naming, capability flags, keyed
 * configurations and units, audio and clock streams, clusters and clock domains. Callers read
 * state through get-only properties and change the device only through the Task-returning
 * operations, such as renaming, selecting a configuration or clock source, taking or releasing
 * exclusive access, and firmware upgrade. Changes are announced through two events that share
 * DeviceUpdatedEventArgs.
 */
using System.Collections.Immutable;
using Communication.Interfaces.Controller;
using Model.Controller;
using Model.SamplingRate;

namespace Model
{
    public interface IDevice
    {
        string Type { get; }
        bool DynamicOutputMappingSupported { get; }
        bool IsKnown { get; }
        /// <summary>
        /// Immutable dictionaries keyed by ushort index, so a caller cannot add or remove entries
        /// through this view.
        /// </summary>
        ImmutableDictionary<ushort, IConfiguration> Configurations { get; }
        bool SupportsRedundantControl { get; }
        /// <summary>
        /// A plain mutable List, unlike the read-only collections elsewhere, so callers holding it
        /// can alter its contents.
        /// </summary>
        List<string> IncompabilityReasons { get; }
        bool IsIdentifying { get; }
        IReadOnlyCollection<IAvbInputStream> InputAudioStreams { get; }
        IReadOnlyDictionary<uint, AudioOutputCluster> OutputClusters { get; }
        EntityId EntityId { get; }
        event EventHandler<DeviceUpdatedEventArgs> PropertyChanged;
        string Name { get; }
        DeviceUniqueKey DeviceUniqueKey { get; }
        IAvbInputStream GetInputStream(uint streamIndex);
        bool IsTalker { get; }
        bool IsVirtual { get; }
        bool CanBeAClockSource { get; }
        IReadOnlyCollection<IClockDomain> ClockDomains { get; }
        IAvbOutputStream GetOutputStream(uint streamIndex);
        Version SupportedMilanVersion { get; }
        /// <summary>
        /// The default token is equivalent to CancellationToken.None, so the upgrade cannot be
        /// cancelled unless a token is passed; progress goes through the supplied IProgress
        /// handler.
        /// </summary>
        Task FirmwareUpgrade(byte[] bytes, IProgress<FirmwareUpdateProgressData> progressHandler, CancellationToken cancellationToken = new CancellationToken());
        bool IsListener { get; }
        ulong EntityModelId { get; }
        MilanCompliance MilanCompliance { get; }
        IReadOnlyCollection<IAvbOutputStream> OutputAudioStreams { get; }
        bool DynamicInputMappingSupported { get; }
        Task SelectConfiguration(IConfiguration configuration);
        Task ReleaseExclusiveAccess();
        Task SelectAsClockDomainLeader(Freq frequency);
        bool IsRedundant { get; }
        /// <summary>
        /// Nullable, so callers must handle the case where no controller id is present.
        /// </summary>
        EntityId? LockingControllerEntityId { get; }
        IReadOnlyCollection<IAvbOutputStream> OutputClockStreams { get; }
        Task ChangeName(string newName);
        string Firmware { get; }
        bool IsOnline { get; }
        event EventHandler<DeviceUpdatedEventArgs> WeakPropertyChanged;
        Task RequestExclusiveAccess();
        Task Identify();
        ImmutableDictionary<ushort, IAudioUnit> AudioUnits { get; }
        ulong FirmwareUpgradeMaxLength { get; }
        ClockDomainState ClockDomainState { get; }
        string Vendor { get; }
        IReadOnlyCollection<IAvbInputStream> InputClockStreams { get; }
        UnsolicitedRegistrationState UnsolicitedRegistrationState { get; }
        IReadOnlyDictionary<uint, AudioInputCluster> InputClusters { get; }
        DeviceSystemInfo SystemInfo { get; }
        Version AdvertisedMilanVersion { get; }
        ImmutableDictionary<ushort, IAvbInterface> AvbInterfaces { get; }
        IClockDomain DefaultClockDomain { get; }
        Task SelectClockSource(ClockSource clockSource);
    }
}
