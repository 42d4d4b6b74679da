using System;
using System.Collections.Generic;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;

namespace DrasaZa
{
    /// <summary>
    /// The IAvdeccEntity members 005 declares, and the state the entities store and controller
    /// keep on an entity, beside the constructors and properties of AvdeccEntity.Core.cs.
    /// </summary>
    public partial class AvdeccEntity
    {
        private readonly UInt64 _entityId;
        private readonly UInt64 _entityModelId;
        private string _firmwareVersion;
        private string _groupName;
        private string _currentConfigurationName;
        private readonly bool _isRedundant;
        private readonly List<AudioClusterStatic> _outputAudioClusters = new();
        private readonly List<AudioClusterStatic> _audioClusters;
        private bool _exclusiveAccess;
        private bool _entityLocked;
        private readonly List<ClockDomain> _clockDomains;
        private MilanConformance _milanConformance;
        private bool _isAdvertising;
        private readonly FirmwareUpgradeMemoryObject? _activeFirmware;

        /// <summary>
        /// Reads what the controlled entity already holds: name, talker and listener roles, the
        /// configurations with the current one selected, the locking controller and the
        /// unsolicited registration. Streams, audio clusters, audio units and AVB interfaces stay
        /// empty.
        /// </summary>
        private void ReadControlledEntity(ControlledEntity entity)
        {
            Name = entity.getEntityNode().dynamicModel.entityName.toString();
            IsTalker = ControllerObserver.IsTalker(entity);
            IsListener = ControllerObserver.IsListener(entity);
            IsVirtual = entity.isVirtual();
            LockingControllerEntityId = entity.getLockingControllerID().getValue();
            UnsolicitedRegisterState = entity.isSubscribedToUnsolicitedNotifications() ? Model.UnsolicitedRegisterState.Registered : Model.UnsolicitedRegisterState.NotRegistered;
            var currentConfigurationIndex = entity.getCurrentConfigurationIndex();
            foreach (var (configurationIndex, configurationNode) in entity.getEntityNode().configurations)
            {
                Configurations[configurationIndex] = new Configuration(configurationNode.dynamicModel.objectName.toString(), configurationIndex == currentConfigurationIndex);
            }
        }

        public string EntityIdStr => _entityId.EntityIdToHex();
        public string Name { get; set; } = string.Empty;
        public string Vendor { get; } = string.Empty;
        public string Firmware => _firmwareVersion;
        public string ModelType { get; } = string.Empty;
        public ICollection<IAvdeccStream> InputStreams { get; } = new List<IAvdeccStream>();
        public ICollection<IAvdeccStream> OutputStreams { get; } = new List<IAvdeccStream>();
        public bool IsTalker { get; private set; }
        public bool IsListener { get; private set; }

        public List<AudioClusterStatic> InputAudioClusters => _audioClusters;
        public List<AudioClusterStatic> OutputAudioClusters => _outputAudioClusters;
        public bool DynamicInputMappingSupported { get; }
        public bool DynamicOutputMappingSupported { get; }

        public bool HasRedundancyWarning { get; set; }
        public ICollection<UInt16> DiscoveredInterfaces { get; } = new HashSet<UInt16>();

        public Dictionary<ushort, IAvbInterface> AvbInterfaces { get; } = new();
        public Dictionary<ushort, IConfiguration> Configurations { get; } = new();
        public Dictionary<ushort, IAudioUnit> AudioUnits { get; } = new();
        public UInt64 LockingControllerEntityId { get; set; }
        public bool IsIdentifying { get; set; }
        public bool IsVirtual { get; private set; }
        public bool IsSubscribedToUnsol => UnsolicitedRegisterState == Model.UnsolicitedRegisterState.Registered;
        public FirmwareUpgradeMemoryObject FirmwareUpgrade => _activeFirmware!;

        /// <summary>
        /// Set while a refresh re-enumerates the entity; filters drop its events meanwhile.
        /// </summary>
        public bool EnumerationInProgress { get; set; }
        public Model.ClockDomainState ClockDomainState { get; set; } = new(string.Empty, Model.ClockDomainLeaderState.Unknown, false);
        public Model.UnsolicitedRegisterState UnsolicitedRegisterState { get; set; }
        public IDeviceSystemId SystemId { get; set; } = DeviceSystemId.NotSupported();

        /// <summary>
        /// When the entities store last saw the entity come online; a rediscovery moves it forward.
        /// </summary>
        public DateTime TimeOfDiscovery { get; set; } = DateTime.Now;
    }
}
