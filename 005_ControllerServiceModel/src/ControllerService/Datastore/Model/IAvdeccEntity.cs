/*
 * Full view of one AVDECC entity: ids, naming, vendor, firmware and model text, Milan conformance,
 * input and output streams, static audio clusters, clock domains, descriptor objects by index, the
 * locking controller, redundancy state and the firmware upgrade target.
 */
using ControllerServiceModel.Datastore.Model;
using System.Collections.Concurrent;


namespace ControllerService.Datastore.Model
{
    /// <summary>
    /// Milan Conformance
    /// </summary>
    public enum MilanConformance
    {
        /// <summary>
        /// Members have no explicit values, so NotSupported is 0 and the default.
        /// </summary>
        NotSupported,
        Supported,
        Certified
    }

    public interface IAvdeccEntity
    {
        UInt64 EntityId { get; }
        UInt64 EntityModelId { get; }
        string EntityIdStr { get; }
        ICollection<IAvdeccStream> InputStreams { get; }
        /// <summary>
        /// Name, HasRedundancyWarning and LockingControllerEntityId are the only settable members.
        /// </summary>
        string Name { get; set; }
        string GroupName { get; }
        string Vendor { get; }
        string Firmware { get; }
        string ModelType { get; }
        string MilanVersion { get; }
        MilanConformance Milan { get; }
        ICollection<IAvdeccStream> OutputStreams { get; }
        bool IsTalker { get; }
        bool IsListener { get; }

        List<AudioClusterStatic> InputAudioClusters { get; }
        List<AudioClusterStatic> OutputAudioClusters { get; }
        bool DynamicInputMappingSupported { get; }
        bool DynamicOutputMappingSupported { get; }

        bool HasRedundancyWarning { get; set; }
        bool IsRedundant { get; }
        ICollection<UInt16> DiscoveredInterfaces { get; }

        ICollection<ClockDomain> ClockDomains { get; }

        /// <summary>
        /// Descriptor objects keyed by a 16-bit index; unlike the ICollection members, these are
        /// exposed as concrete Dictionary instances.
        /// </summary>
        Dictionary<ushort, IAvbInterface> AvbInterfaces { get; }
        Dictionary<ushort, IConfiguration> Configurations { get; }
        Dictionary<ushort, IAudioUnit> AudioUnits { get; }
        // Note : AvbInfo structure not reported
        // Note : AsPath structure not reported
        UInt64 LockingControllerEntityId { get; set; }
        bool IsIdentifying { get; }
        bool IsVirtual { get; }
        bool IsSubscribedToUnsol { get; }
        FirmwareUpgradeMemoryObject FirmwareUpgrade { get; }
    }
}
