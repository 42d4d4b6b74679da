/*
 * Holds one AVDECC entity's identity and state, filled from one of three sources: given
 * identifiers and strings, a discovered Entity, or a ControlledEntity. Each constructor reduces
 * both identifiers to raw 64-bit values and starts with empty audio-cluster and clock-domain
 * lists. Only the ControlledEntity path derives the Milan conformance level and then calls
 * ReadControlledEntity. Callers can change the name fields, flags and conformance later through
 * the setters. GetEntityCapabilities separately turns the entity's boolean flags into a list of
 * text labels.
 */
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using NLog;

namespace DrasaZa
{
    public partial class AvdeccEntity : IAvdeccEntity, IDebugAvdeccEntity
    {
        public AvdeccEntity(UniqueIdentifier id, UniqueIdentifier entityModelId, string firmwareVersion, string groupName, string currentConfigurationName, bool isRedundant)
        {
            // getValue() unwraps the library's identifier type, so EntityId and EntityModelId
            // return the bare 64-bit number.
            _entityId = id.getValue();
            _entityModelId = entityModelId.getValue();
            _firmwareVersion = firmwareVersion;
            _groupName = groupName;
            _currentConfigurationName = currentConfigurationName;
            _isRedundant = isRedundant;
            _audioClusters = new();
            _exclusiveAccess = false;
            _entityLocked = false;
            _clockDomains = new List<ClockDomain>();
            // default gives the enum's zero member, not a level derived from the device.
            _milanConformance = default;
            _isAdvertising = false;
            _activeFirmware = null;
        }

        public AvdeccEntity(Entity entity, bool isRedundant)
        {
            _entityId = entity.getEntityID().getValue();
            _entityModelId = entity.getEntityModelID().getValue();
            // The discovery information holds no firmware, group or configuration name, so they
            // start out empty rather than null.
            _firmwareVersion = "";
            _groupName = "";
            _currentConfigurationName = "";
            _isRedundant = isRedundant;
            _audioClusters = new();
            _clockDomains = new List<ClockDomain>();
        }

        public AvdeccEntity(ControlledEntity entity)
        {
            _entityId = entity.getEntity().getEntityID().getValue();
            _entityModelId = entity.getEntity().getEntityModelID().getValue();
            // When str() yields null, the ?? fallback stores an empty string, so this path also
            // leaves the three name properties non-null.
            _firmwareVersion = entity.getEntityNode().dynamicModel.firmwareVersion.str() ?? "";
            _groupName = entity.getEntityNode().dynamicModel.groupName.str() ?? "";
            _currentConfigurationName = entity.getCurrentConfigurationNode().dynamicModel.objectName.str() ?? "";
            _isRedundant = entity.isRedundant();
            // The conformance level is derived from the controlled entity's capability flags
            // before ReadControlledEntity runs.
            _milanConformance = ResolveMilanConformance(entity);
            // The cluster and clock-domain lists are created before ReadControlledEntity is
            // called, so they exist whatever that call does with them.
            _audioClusters = new();
            _clockDomains = new List<ClockDomain>();
            ReadControlledEntity(entity);
        }

        public string FirmwareVersion
        {
            get => _firmwareVersion;

            set => _firmwareVersion = value;
        }

        public string GroupName
        {
            get => _groupName;

            set => _groupName = value;
        }

        public string CurrentConfigurationName
        {
            get => _currentConfigurationName;

            set => _currentConfigurationName = value;
        }

        /// <summary>
        /// Read-only, because redundancy is fixed by whichever constructor built the object.
        /// </summary>
        public bool IsRedundant => _isRedundant;

        /// <summary>
        /// Returns the live list rather than a copy, so a caller who adds or removes clusters
        /// changes this entity's own list.
        /// </summary>
        public List<AudioClusterStatic> AudioClusters => _audioClusters;

        public bool ExclusiveAccess
        {
            get => _exclusiveAccess;
            set => _exclusiveAccess = value;
        }

        public bool EntityLocked
        {
            get => _entityLocked;
            set => _entityLocked = value;
        }

        /// <summary>
        /// Exposes the same list object that the constructors create, typed as ICollection, so
        /// changes made through it are visible on every later read.
        /// </summary>
        public ICollection<ClockDomain> ClockDomains => _clockDomains;

        public MilanConformance Milan
        {
            get => _milanConformance;

            set { _milanConformance = value; }
        }

        /// <summary>
        /// Only code inside this class can change the value, which starts as an empty string.
        /// </summary>
        public string MilanVersion { get; private set; } = string.Empty;

        public bool IsAdvertising
        {
            get => _isAdvertising;
            set => _isAdvertising = value;
        }

        public FirmwareUpgradeMemoryObject? ActiveFirmware
        {
            get => _activeFirmware;

            set { }
        }

        public List<AudioCluster> GetAllAudioClusters(ControlledEntity entity)
        {
            return null;
        }

        public UInt64 EntityId => _entityId;

        public UInt64 EntityModelId => _entityModelId;

        /// <summary>
        /// Emits one label and value pair per static audio cluster, in list order. The label
        /// carries a running index, so two clusters give "AudioCluster 0" and "AudioCluster 1",
        /// each paired with that cluster's DefaultName. With no clusters the result is an empty
        /// list.
        /// </summary>
        public List<StringValue> GenerateDebugData(Configuration configuration)
        {
            var items = new List<StringValue>();

            var Index = 0;
            foreach (var i in _audioClusters)
            {
                items.Add(new StringValue($"AudioCluster {Index}", i.DefaultName));
                Index++;
            }

            return items;
        }

        /// <summary>
        /// Maps a controlled entity to a conformance level. A device without AEM, or one with AEM
        /// that lacks GET_MILAN_INFO, ACQUIRE_ENTITY or MVU support, or that reports no maximum
        /// compatibility version, is NotSupported.
        /// </summary>
        internal static MilanConformance ResolveMilanConformance(ControlledEntity entity)
        {
            // The checks run in a fixed order, and the first one that fails returns at once. As a
            // result, getMaximumMilanCompatibilityVersion is called only when AEM, GET_MILAN_INFO,
            // ACQUIRE_ENTITY and MVU are all enabled.
            if (!entity.isAemEnabled())
                return MilanConformance.NotSupported;

            if (!entity.isGetMilanInfoEnabled())
                return MilanConformance.NotSupported;
            if (!entity.isAcquireEntityEnabled())
                return MilanConformance.NotSupported;
            if (!entity.isMvuEnabled())
                return MilanConformance.NotSupported;

            var maximumMilanCompatibilityVersion = entity.getMaximumMilanCompatibilityVersion();

            // A null result means the device reported no version, so there is no number to
            // compare.
            if (maximumMilanCompatibilityVersion == null)
                return MilanConformance.NotSupported;

            // The compared value packs a major number in the high byte and a minor in the low
            // byte, so 1 << 8 | 0 is 256 and 1 << 8 | 11 is 267. Each of these versions is
            // Supported.
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 0))
                return MilanConformance.Supported;
            // Worked case: a reported version with major 1 and minor 5 gives 1 << 8 | 5 = 256 + 5
            // = 261. That value fails the earlier comparisons and matches the one for minor 5, so
            // the entity is Supported.
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 1))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 2))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 3))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 4))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 5))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 6))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 7))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 8))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 9))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 10))
                return MilanConformance.Supported;
            if (maximumMilanCompatibilityVersion.getNumberAsInt() == (1 << 8 | 11))
                return MilanConformance.Supported;

            // Any version outside the 256 to 267 range, including a higher major number, falls
            // back to NotSupported rather than to the nearest known level.
            return MilanConformance.NotSupported;
        }

        #region IAvdeccEntity implementation

        /// <summary>
        /// Builds the labels from the entity's capability queries in a fixed order, with one
        /// independent check per flag. The list therefore follows the order of the checks below,
        /// not the order in which features were detected. An entity with no flags set yields an
        /// empty list.
        /// </summary>
        public List<string> GetEntityCapabilities(ControlledEntity entity)
        {
            List<string> deviceCapabilities = [];

            if (entity.isAecpCommandsResultRetriedEnabled())
                deviceCapabilities.Add("AEM-AECP_Commands_Result_Retrieval");
            if (entity.isAecpSendExpectedUnsolicitedResponseBitEnabled())
                deviceCapabilities.Add("AEM-Expected_Unsolicited_Response_Bit_Set");
            if (entity.isAecpResponseExpectedUnsolicitedResponseBitEnabled())
                deviceCapabilities.Add("AEM-Expected_Unsolicited_Response_Bit_Honored");
            if (entity.isAecpResponseUnsolicitedResponseBitEnabled())
                deviceCapabilities.Add("AEM-Expected_Unsolicited_Response_Bit_Honored");
            if (entity.isAecpResponsesEnabled())
                deviceCapabilities.Add("AEM-Responses_Enabled");
            if (entity.isAcquireEntityEnabled())
                deviceCapabilities.Add("ACMP-ACQUIRE_ENTITY");
            if (entity.isConfigurationTreeEnabled())
                deviceCapabilities.Add("Detailed Configuration");
            // The link-down and link-up labels are checked separately, so the list holds whichever
            // of the two calls report true, which can be both or neither.
            if (entity.isControlLinkDown())
                deviceCapabilities.Add("CONTROL_LINK_DOWN");
            if (entity.isControlLinkUp())
                deviceCapabilities.Add("CONTROL_LINK_UP");
            // The checks here also feed ResolveMilanConformance, so a device listing GENERIC-AEM,
            // MILAN-GET_MILAN_INFO, ACMP-ACQUIRE_ENTITY and MVU-Enabled has passed every flag that
            // conformance test needs.
            if (entity.isAemEnabled())
                deviceCapabilities.Add("GENERIC-AEM");
            if (entity.isGetMilanInfoEnabled())
                deviceCapabilities.Add("MILAN-GET_MILAN_INFO");
            if (entity.isMvuEnabled())
                deviceCapabilities.Add("MVU-Enabled");
            if (entity.isNoClockStream())
                deviceCapabilities.Add("NO_CLOCK_STREAM");
            if (entity.isRegisterUnsolicitedNotificationsEnabled())
                deviceCapabilities.Add("REGISTER_UNSOLICITED_NOTIFICATIONS");
            if (entity.isStaticModelFullyEnabled())
                deviceCapabilities.Add("Static-Model");

            return deviceCapabilities;
        }

        #endregion
    }
}
