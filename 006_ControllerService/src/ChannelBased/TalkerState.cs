/*
 * Tracks one talker entity's output streams, their channel-to-cluster mappings and formats, and
 * its connections. All mappings and stream formats live in the entity's talker configuration; each
 * nested StreamState is a per-stream view that filters that shared collection by stream index.
 * Mapping calls (StartStream, TryAddMapping, StopStream) and format calls (SetNewStreamFormat,
 * FormatChanged, AddConnection) edit the configuration in place and raise WasModified and
 * MappingsChanged so callers know to push the result.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerService.Datastore.Model;

namespace ControllerService.ChannelBased;

public class TalkerState {
    private readonly IAudioClusterDataStore _audioClusterDataStore;
    private IList<IAvdeccConnection> _connections;
    private IAvdeccEntity? _talker;
    /// <summary>
    /// Keyed by output stream index and filled once in the constructor, so later lookups of an
    /// unknown index find no state.
    /// </summary>
    private Dictionary<ushort, StreamState> _streamStates = new();
    private IReadOnlyCollection<ChannelMapping> _initMappings;

    public TalkerState(IEntityConfiguration entityConfiguration, 
        IAvdeccEntity talker, 
        IAudioClusterDataStore audioClusterDataStore, 
        IEnumerable<IAvdeccConnection> connections,
        IReadOnlyCollection<ChannelMapping> initMappings) {
        // Copied to a list so that AddConnection and RemoveConnection can edit it without touching
        // the caller's sequence.
        _connections = connections.ToList();
        EntityConfiguration = entityConfiguration;
        foreach (var stream in talker.OutputStreams) {
            _streamStates[stream.Index] = new(
                talker.EntityId,
                stream.Index,
                entityConfiguration.TalkerConfiguration,
                connections.Where(c => c.TalkerStreamIndex == stream.Index).ToList());
        }
        _talker = talker;
        _audioClusterDataStore = audioClusterDataStore;
        _initMappings = initMappings;
    }

    public IEntityConfiguration EntityConfiguration { get; }

    /// <summary>
    /// When the talker cannot change its output mappings dynamically, this returns a snapshot array
    /// of the mappings currently in the configuration instead of the stored initial set.
    /// </summary>
    public IReadOnlyCollection<ChannelMapping> InitMappings {
        get {
            var initMappings = _initMappings;
            if (!_talker!.DynamicOutputMappingSupported) {
                initMappings = EntityConfiguration.TalkerConfiguration.ChannelMappings.ToArray();
            }
            return initMappings;
        }
    }

    /// <summary>
    /// Start a stream.
    /// </summary>
    /// <param name="clusterIndex">The cluster to be mapped.</param>
    /// <returns>The mapping associated with the stream or null if no mapping was made.</returns>
    public ChannelMapping? StartStream(uint clusterIndex) {
        // Passes no preferred channels, so the result is the lowest free channel on the first
        // stream, in dictionary order, that still has room and whose cluster lookup succeeds.
        foreach (var (streamIndex, _) in _streamStates) {
            var newMapping = TryAddMapping(streamIndex, clusterIndex, null);
            if (newMapping != null) {
                return newMapping;
            }
        }

        return null;
    }

    public bool StopStream(ushort streamIndex, ushort streamChannel)
    {
        var streamState = _streamStates.GetValueOrDefault(streamIndex);
        if (streamState == null) {
            return false;
        }

        // Both flags are raised only when a mapping was actually removed; an unknown stream or an
        // unmapped channel returns false and leaves them untouched.
        var removed = streamState.RemoveMapping(streamChannel);
        if (removed) {
            WasModified = true;
            MappingsChanged = true;
        }
        return removed;
    }

    // Find a channel not in use on the stream, preferring the given channels
    public ChannelMapping? TryAddMapping(ushort streamIndex, uint clusterIndex, List<ushort>? channelIndexes)
    {
        var streamState = _streamStates.GetValueOrDefault(streamIndex);
        if (streamState == null) {
            return null;
        }

        // A stream is full once its mapping count reaches the channel count of its current format.
        // For example, an 8-channel format with mappings on channels 0 and 1 passes this check.
        // With preferred channels [1, 3], channel 1 is skipped as taken and channel 3 is tried
        // next.
        var channelCount = Utils.GetChannels(streamState.CurrentFormat);
        if (channelCount <= streamState.ChannelMappings.Count) {
            return null;
        }

        foreach (var channelIndex in channelIndexes ?? new List<ushort>()) {
            if (streamState.ChannelMappings.Any(m => ((RelativeChannelMapping)m).StreamChannel == channelIndex)) {
                continue;
            }

            var newMapping = streamState.AddMapping(clusterIndex, streamIndex, channelIndex, _audioClusterDataStore);
            if (newMapping != null) {
                WasModified = true;
                MappingsChanged = true;
                return newMapping;
            }
        }

        // Fallback scan from channel 0 upward when no preferred channel produced a mapping.
        for (ushort streamChannel = 0; streamChannel < channelCount; streamChannel++) {
            if (streamState.ChannelMappings.Any(m => ((RelativeChannelMapping)m).StreamChannel == streamChannel)) {
                continue;
            }

            var newMapping = streamState.AddMapping(clusterIndex, streamIndex, streamChannel, _audioClusterDataStore);
            if (newMapping != null) {
                WasModified = true;
                MappingsChanged = true;
                return newMapping;
            }
        }

        return null;
    }

    public IList<IAvdeccConnection> GetConnections(ushort streamIndex) {
        // Returns a copy, so callers cannot change the per-stream connection list through it. An
        // unknown index gives an empty list.
        return (_streamStates.GetValueOrDefault(streamIndex)?.Connections ?? new List<IAvdeccConnection>()).ToList();
    }

    /// <summary>
    /// Only streams with no connections are re-formatted. force is passed as true so the
    /// talker-wide connection check in SetNewStreamFormat does not block them.
    /// </summary>
    public void FormatChanged() {
        foreach (var (streamIndex, streamState) in _streamStates) {
            if (streamState.Connections.Count == 0) {
                WasModified |= SetNewStreamFormat(streamIndex, true);
            }
        }
    }

    public IAvdeccEntity? Talker => _talker;
    public bool DynamicOutputMappingSupported => _talker!.DynamicOutputMappingSupported;
    /// <summary>
    /// Callers can clear this after handling a change. MappingsChanged has a private setter, and no
    /// member here ever clears it.
    /// </summary>
    public bool WasModified { get; set; }

    public bool MappingsChanged { get; private set; }

    /// <summary>
    /// Returns the configuration's own collection, not a copy, so any edit a caller makes changes
    /// the configuration directly.
    /// </summary>
    public ICollection<ChannelMapping> GetMappings() {
        return EntityConfiguration.TalkerConfiguration.ChannelMappings;
    }

    public List<ChannelMapping> GetClusterMappings(uint clusterIndex) {
        // Every mapping in the configuration must be castable to RelativeChannelMapping, or this
        // query throws.
        return GetMappings().Where(m => ((RelativeChannelMapping)m).ClusterIndex == clusterIndex).ToList();
    }

    public ChannelMapping? GetMapping(ushort streamIndex, uint streamChannel) {
        return GetMappings().FirstOrDefault(m => ((RelativeChannelMapping)m).StreamIndex == streamIndex
            && ((RelativeChannelMapping)m).StreamChannel == streamChannel);
    }

    /// <summary>
    /// When the first connection arrives, every stream is force-reformatted before the connection
    /// is recorded. The connection's talker stream index must be one of this talker's output
    /// streams, because the indexer below throws for an unknown key.
    /// </summary>
    public void AddConnection(AvdeccConnection connection) {
        if (_connections.Count == 0) {
            foreach (var streamIndex in _streamStates.Keys) {
                WasModified |= SetNewStreamFormat(streamIndex, true);
            }
        }
        _connections.Add(connection);
        _streamStates[connection.TalkerStreamIndex].Connections.Add(connection);

    }

    public void RemoveConnection(IAvdeccConnection connection) {
        // Connections that belong to another talker are ignored.
        if (connection.TalkerEntityId != _talker!.EntityId) {
            return;
        }
        _connections.Remove(connection);
        if (_streamStates.TryGetValue(connection.TalkerStreamIndex, out var state)) {
            state.Connections.Remove(connection);
        }
    }

    public ulong EntityId => _talker!.EntityId;

    public List<ushort> GetStreamIndexes() {
        return _streamStates.Keys.ToList();
    }

    public List<ChannelMapping> GetStreamMappings(List<ushort> streamIndexes) {
        return GetMappings().Where(m => streamIndexes.Contains(((RelativeChannelMapping)m).StreamIndex)).ToList();
    }

    public bool SetNewStreamFormat(ushort streamIndex, bool force) {
        // Throws for a stream index that has no state, even before the connection check.
        var streamState = _streamStates[streamIndex];
        // Without force, no stream's format may change while the talker has any connection.
        if (_connections.Count != 0 && !force) {
            return false;
        }

        var stream = _talker!.OutputStreams.First(s => s.Index == streamIndex);
        var currentFormat = streamState.CurrentFormat;
        var frequency = Utils.GetFrequency(currentFormat);
        // The current sample rate is kept, and the largest supported channel count is chosen. For
        // example, a stream offering only 2- and 1-channel formats at the current rate gets 0 back
        // for 8 and 4, then takes the 2-channel format.
        uint[] channelCounts = [8, 4, 2, 1];
        foreach (var channelCount in channelCounts) {
            var newFormat = StreamFormatHelper.FindStreamFormatMatchingChannels(stream.Formats, channelCount, frequency);
            if (newFormat == 0) {
                continue;
            }

            EntityConfiguration.TalkerConfiguration.StreamFormats[streamIndex] = newFormat;
            // The new format is written even when it equals the old one, but true is returned only
            // on a real change. Existing mappings on channels beyond the new count are not removed
            // here.
            var changed = newFormat != currentFormat;
            WasModified |= changed;
            return changed;
        }

        return false;
    }

    /// <summary>
    /// Holds no mappings of its own. Mappings and the format are read from the shared talker
    /// configuration and filtered by this stream's index. Only the connection list is stored per
    /// stream.
    /// </summary>
    private class StreamState {
        public IList<IAvdeccConnection> Connections;
        private ulong _ownerEntityId;
        private ushort _streamIndex;
        private ITalkerConfiguration _talkerConfiguration;

        public StreamState(ulong ownerEntityId, ushort streamIndex, ITalkerConfiguration talkerConfiguration, IList<IAvdeccConnection> connections) {
            _ownerEntityId = ownerEntityId;
            _streamIndex = streamIndex;
            _talkerConfiguration = talkerConfiguration;
            Connections = connections.Where(c => c.TalkerStreamIndex == _streamIndex).ToList();
        }

        public bool RemoveMapping(ushort streamChannel) {
            var mapping = _talkerConfiguration.ChannelMappings
                .FirstOrDefault(m => ((RelativeChannelMapping)m).StreamIndex == _streamIndex
                    && ((RelativeChannelMapping)m).StreamChannel == streamChannel);
            if (mapping == null) {
                return false;
            }

            _talkerConfiguration.ChannelMappings.Remove(mapping);
            return true;
        }

        public void RemoveAllMappings() {
            // ChannelMappings builds a fresh filtered list, so removing from the configuration
            // does not change the sequence being enumerated.
            foreach (var mapping in ChannelMappings) {
                _talkerConfiguration.ChannelMappings.Remove(mapping);
            }
        }

        /// <summary>
        /// Whether the channel is free is not checked here; callers do that. The mapping is
        /// rejected only when the owner entity has no output cluster at the given global index.
        /// </summary>
        public ChannelMapping? AddMapping(uint clusterIndex, ushort streamIndex, ushort streamChannel, IAudioClusterDataStore audioClusterDataStore)
        {
            var cluster = audioClusterDataStore.GetOutputAudioClusterByGlobalIndex(_ownerEntityId, clusterIndex);
            if (cluster == null) {
                return null;
            }

            var newMapping = new ChannelMapping(
                new RelativeChannelMapping(
                    streamIndex, 
                    streamChannel,
                    (ushort)clusterIndex),
                ((AudioCluster)cluster).AvbIndex);

            _talkerConfiguration.ChannelMappings.Add(newMapping);

            return newMapping;
        }
        
        /// <summary>
        /// Reads the stream's format from the shared configuration, so any change made by
        /// SetNewStreamFormat is seen immediately.
        /// </summary>
        public ulong CurrentFormat => _talkerConfiguration.StreamFormats[_streamIndex];

        /// <summary>
        /// Re-evaluated on each access, which is how mapping counts and channel checks always
        /// reflect the live configuration.
        /// </summary>
        public IList<ChannelMapping> ChannelMappings => _talkerConfiguration.ChannelMappings
            .Where(m => _streamIndex == ((RelativeChannelMapping)m).StreamIndex).ToList();
    }
}
