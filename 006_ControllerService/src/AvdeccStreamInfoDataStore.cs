/*
 * Caches per-entity stream info from an IAvdeccStreamInfoProvider: names, current formats, input
 * and output dynamic info, and input MSRP error flags. Each provider event updates the cache first
 * and is then raised again from this store, so handlers that read the getters see the new value.
 * An entity must come online before its updates are kept: the online event creates a fresh entry,
 * the offline event removes it, and updates for entities without an entry are dropped with no
 * event. The getters return the stored inner dictionaries for known entities and new empty ones
 * otherwise. AvdeccConnectionsDataStore reads input dynamic info and its change event to set
 * connection statuses.
 */
using System;
using System.Collections.Generic;
using ControllerServiceModel.Datastore;

namespace ControllerService
{
    internal class AvdeccStreamInfoDataStore : IAvdeccStreamInfoDataStore
    {
        /// <summary>
        /// Returns the dictionary's live key collection, which reflects later online and offline
        /// changes.
        /// </summary>
        public virtual ICollection<ulong> GetEntityIds()
        {
            return _entitiesStreamInfo.Keys;
        }

        public event EventHandler<StreamNameChangedEvent>? InputStreamNameChanged;
        public event EventHandler<StreamNameChangedEvent>? OutputStreamNameChanged;

        public event EventHandler<StreamCurrentFormatChangedEvent>? InputStreamFormatChanged;
        public event EventHandler<StreamCurrentFormatChangedEvent>? OutputStreamFormatChanged;

        public event EventHandler<StreamInputDynamicInfoChangedEvent>? InputStreamDynamicInfoChanged;
        public event EventHandler<StreamOutputDynamicInfoChangedEvent>? OutputStreamDynamicInfoChanged;

        public event EventHandler<StreamMsrpLatencyErrorChangedEvent>? InputStreamMSRPErrorChanged;

        public event EventHandler<ulong>? EntityOnline;
        public event EventHandler<ulong>? EntityOffline;

        /// <summary>
        /// Keyed by entity id; each entry holds every stream map for that entity.
        /// </summary>
        private readonly Dictionary<ulong, StreamInfo> _entitiesStreamInfo = [];

        /// <summary>
        /// Subscribes to every provider event at construction, so the cache follows the provider
        /// from the start.
        /// </summary>
        public AvdeccStreamInfoDataStore(IAvdeccStreamInfoProvider provider)
        {
            provider.EntityOnline += OnEntityOnline;
            provider.EntityOffline += OnEntityOffline;

            provider.InputStreamNameChanged += OnInputStreamNameChanged;
            provider.OutputStreamNameChanged += OnOutputStreamNameChanged;

            provider.InputStreamFormatChanged += OnInputStreamFormatChanged;
            provider.OutputStreamFormatChanged += OnOutputStreamFormatChanged;

            provider.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
            provider.OutputStreamDynamicInfoChanged += OnOutputStreamDynamicInfoChanged;

            provider.InputStreamMSRPErrorChanged += OnInputStreamMSRPErrorChanged;
        }

        /// <summary>
        /// Returns the stored dictionary itself, so callers see later updates and any writes go
        /// into the cache. For an unknown entity, the empty dictionary returned is not stored.
        /// </summary>
        public IDictionary<ushort, string> GetInputStreamNames(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.InputStreamNames;
            }

            return new Dictionary<ushort, string>();
        }

        public IDictionary<ushort, string> GetOutputStreamNames(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.OutputStreamNames;
            }

            return new Dictionary<ushort, string>();
        }

        public IDictionary<ushort, StreamInputDynamicInfo> GetInputStreamDynamicInfo(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.InputStreamDynamicInfo;
            }

            return new Dictionary<ushort, StreamInputDynamicInfo>();
        }

        public IDictionary<ushort, StreamOutputDynamicInfo> GetOutputStreamDynamicInfo(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.OutputStreamDynamicInfo;
            }

            return new Dictionary<ushort, StreamOutputDynamicInfo>();
        }

        public IDictionary<ushort, ulong> GetInputStreamFormats(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.InputStreamFormat;
            }

            return new Dictionary<ushort, ulong>();
        }

        public IDictionary<ushort, ulong> GetOutputStreamFormats(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.OutputStreamFormat;
            }

            return new Dictionary<ushort, ulong>();
        }

        /// <summary>
        /// A stream that has never reported an MSRP error state has no key in the returned
        /// dictionary.
        /// </summary>
        public IDictionary<ushort, bool> GetInputStreamMSRPErrors(ulong entityId)
        {
            if (_entitiesStreamInfo.TryGetValue(entityId, out var streamInfo))
            {
                return streamInfo.HasMSRPError;
            }

            return new Dictionary<ushort, bool>();
        }

        /// <summary>
        /// Replaces any existing entry, so an entity that comes online again starts with an empty
        /// cache.
        /// </summary>
        private void OnEntityOnline(object? sender, ulong entityId)
        {
            _entitiesStreamInfo[entityId] = new StreamInfo();
            EntityOnline?.Invoke(this, entityId);
        }

        /// <summary>
        /// Removing an absent key does nothing, but the offline event is still raised.
        /// </summary>
        private void OnEntityOffline(object? sender, ulong entityId)
        {
            _entitiesStreamInfo.Remove(entityId);
            EntityOffline?.Invoke(this, entityId);
        }

        /// <summary>
        /// Name updates for an entity with no cache entry are dropped and not raised again.
        /// </summary>
        private void OnOutputStreamNameChanged(object? sender, StreamNameChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                streamInfo.OutputStreamNames[e.StreamIndex] = e.Name;
                OutputStreamNameChanged?.Invoke(this, e);
            }
        }

        private void OnInputStreamNameChanged(object? sender, StreamNameChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                streamInfo.InputStreamNames[e.StreamIndex] = e.Name;
                InputStreamNameChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Stores the current format keyed by stream index, overwriting the previous value.
        /// </summary>
        private void OnInputStreamFormatChanged(object? sender, StreamCurrentFormatChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                streamInfo.InputStreamFormat[e.StreamIndex] = e.CurrentFormat;
                InputStreamFormatChanged?.Invoke(this, e);
            }
        }

        private void OnOutputStreamFormatChanged(object? sender, StreamCurrentFormatChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                streamInfo.OutputStreamFormat[e.StreamIndex] = e.CurrentFormat;
                OutputStreamFormatChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Caching before raising lets AvdeccConnectionsDataStore and other handlers read the new
        /// info through GetInputStreamDynamicInfo.
        /// </summary>
        private void OnInputStreamDynamicInfoChanged(object? sender, StreamInputDynamicInfoChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                streamInfo.InputStreamDynamicInfo[e.StreamIndex] = e.DynamicInfo;
                InputStreamDynamicInfoChanged?.Invoke(this, e);
            }
        }

        private void OnOutputStreamDynamicInfoChanged(object? sender, StreamOutputDynamicInfoChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                streamInfo.OutputStreamDynamicInfo[e.StreamIndex] = e.DynamicInfo;
                OutputStreamDynamicInfoChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// A missing stored flag counts as false, and the event fires only when the flag changes.
        /// For example, a first report of false raises nothing, a later true raises once, and a
        /// repeated true raises nothing.
        /// </summary>
        private void OnInputStreamMSRPErrorChanged(object? sender, StreamMsrpLatencyErrorChangedEvent e)
        {
            if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var streamInfo))
            {
                bool orgValue = false;
                if (streamInfo.HasMSRPError.TryGetValue(e.StreamIndex, out bool storedValue))
                {
                    orgValue = storedValue;
                }
                streamInfo.HasMSRPError[e.StreamIndex] = e.HasError;

                if (e.HasError != orgValue)
                {
                    InputStreamMSRPErrorChanged?.Invoke(this, e);
                }
            }
        }

        /// <summary>
        /// Per-entity container whose maps are all keyed by stream index.
        /// </summary>
        private sealed class StreamInfo
        {
            public Dictionary<ushort, StreamInputDynamicInfo> InputStreamDynamicInfo { get; } = [];
            public Dictionary<ushort, StreamOutputDynamicInfo> OutputStreamDynamicInfo { get; } = [];
            public Dictionary<ushort, string> InputStreamNames { get; } = [];
            public Dictionary<ushort, string> OutputStreamNames { get; } = [];
            public Dictionary<ushort, ulong> InputStreamFormat { get; } = [];
            public Dictionary<ushort, ulong> OutputStreamFormat { get; } = [];
            public Dictionary<ushort, bool> HasMSRPError { get; } = [];
        }
    }
}
