/*
 * Merges stream information from a primary and a secondary stream info store into one cache keyed
 * by entity ID, and raises the stores' events again as its own. The constructor hooks the same
 * handlers to both stores, so an update from either side lands in the shared dictionary. Each
 * stream handler ignores entities not in the cache and values equal to the cached one, so a change
 * reported by both stores is raised once. An entity is added on its first online event and removed
 * on an offline event only when the other store no longer lists it.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using ControllerServiceModel.Datastore;

using StreamInfo = ControllerServiceModel.Datastore.StreamInfo;

namespace ControllerService;
internal class RedundantStreamInfoDataStore : IAvdeccStreamInfoDataStore, IAvdeccStreamInfoProvider
{
    private readonly IAvdeccStreamInfoDataStore _primary;
    private readonly IAvdeccStreamInfoDataStore _secondary;
    /// <summary>
    /// Merged per-entity stream state, written by the event handlers and read by the getters. The
    /// concurrent map allows both stores to raise events from different threads.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, StreamInfo> _entitiesStreamInfo;


    /// <summary>
    /// Each of these events is raised with this object as sender and the incoming args object
    /// passed through unchanged, after the cache has been updated.
    /// </summary>
    public event EventHandler<StreamNameChangedEvent>? InputStreamNameChanged;
    public event EventHandler<StreamNameChangedEvent>? OutputStreamNameChanged;
    public event EventHandler<StreamCurrentFormatChangedEvent>? InputStreamFormatChanged;
    public event EventHandler<StreamCurrentFormatChangedEvent>? OutputStreamFormatChanged;
    public event EventHandler<StreamInputDynamicInfoChangedEvent>? InputStreamDynamicInfoChanged;
    public event EventHandler<StreamOutputDynamicInfoChangedEvent>? OutputStreamDynamicInfoChanged;
    public event EventHandler<StreamMsrpLatencyErrorChangedEvent>? InputStreamMSRPErrorChanged;
    public event EventHandler<StreamOutputSignalingInfoChangedEvent>? StreamOutputSignalingInfoChanged;
    public event EventHandler<ulong>? EntityOnline;
    public event EventHandler<EntityOfflineEventArgs>? EntityOffline;

    public RedundantStreamInfoDataStore(IAvdeccStreamInfoDataStore primary, IAvdeccStreamInfoDataStore secondary)
    {
        _primary = primary;
        _secondary = secondary;
        _entitiesStreamInfo = new ConcurrentDictionary<ulong, StreamInfo>();

        foreach (var datastore in new List<IAvdeccStreamInfoDataStore> { _primary, _secondary })
        {
            // The cast requires each store to also implement IAvdeccStreamInfoProvider, otherwise
            // construction fails with InvalidCastException.
            var provider = (IAvdeccStreamInfoProvider)datastore;
            provider.InputStreamNameChanged += OnInputStreamNameChanged;
            provider.OutputStreamNameChanged += OnOutputStreamNameChanged;
            provider.EntityOnline += OnEntityOnline;
            provider.EntityOffline += OnEntityOffline;
            provider.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
            provider.OutputStreamDynamicInfoChanged += OnOutputStreamDynamicInfoChanged;
            provider.InputStreamFormatChanged += OnInputStreamFormatChanged;
            provider.OutputStreamFormatChanged += OnOutputStreamFormatChanged;
            provider.InputStreamMSRPErrorChanged += OnInputStreamMSRPErrorChanged;
            provider.StreamOutputSignalingInfoChanged += OnStreamOutputSignalingInfoChanged;
        }
    }

    #region IAvdeccStreamInfoProvider
    /// <summary>
    /// For an unknown entity a new empty dictionary is returned on each call and is not added to
    /// the cache, so writes to it are lost.
    /// </summary>
    public IDictionary<ushort, string> GetInputStreamNames(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.InputStreamNames : new Dictionary<ushort, string>();

    public IDictionary<ushort, string> GetOutputStreamNames(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.OutputStreamNames : new Dictionary<ushort, string>();

    public IDictionary<ushort, ulong> GetInputStreamFormats(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.InputStreamFormat : new Dictionary<ushort, ulong>();

    public IDictionary<ushort, ulong> GetOutputStreamFormats(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.OutputStreamFormat : new Dictionary<ushort, ulong>();

    public IDictionary<ushort, StreamInputDynamicInfo> GetInputStreamDynamicInfo(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.InputStreamDynamicInfo : new Dictionary<ushort, StreamInputDynamicInfo>();

    public IDictionary<ushort, StreamOutputDynamicInfo> GetOutputStreamDynamicInfo(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.OutputStreamDynamicInfo : new Dictionary<ushort, StreamOutputDynamicInfo>();

    public IDictionary<ushort, bool> GetInputStreamMSRPErrors(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.HasMSRPError : new Dictionary<ushort, bool>();

    public IDictionary<ushort, IReadOnlyDictionary<ushort, bool>> GetOutputStreamSignalingInfo(ulong entityId) => _entitiesStreamInfo.TryGetValue(entityId, out var entityInfo) ? entityInfo.OutputStreamSignalingInfo : new Dictionary<ushort, IReadOnlyDictionary<ushort, bool>>();

    #endregion IAvdeccStreamInfoProvider

    #region IAvdeccStreamInfoDataStore
    /// <summary>
    /// ConcurrentDictionary.Keys is a snapshot taken at call time, so entities added or removed
    /// later do not show up in the returned collection.
    /// </summary>
    public ICollection<ulong> GetEntityIds() => _entitiesStreamInfo.Keys;

    /// <summary>
    /// Index 0 is the primary store and 1 the secondary; any other value throws.
    /// </summary>
    public IAvdeccStreamInfoDataStore GetDatastore(int index) => index switch
    {
        0 => _primary,
        1 => _secondary,
        _ => throw new ArgumentOutOfRangeException(nameof(index), index, $"Unknown datastore index {index}"),
    };

    #endregion IAvdeccStreamInfoDataStore

    public void OnEntityOnline(object? _, ulong entityId)
    {
        // TryAdd keeps the existing entry when the second store reports the same entity online, so
        // its cached info survives and EntityOnline is raised only for the first report.
        if (_entitiesStreamInfo.TryAdd(entityId, new StreamInfo()))
        {
            EntityOnline?.Invoke(this, entityId);
        }
    }

    public void OnEntityOffline(object? sender, EntityOfflineEventArgs args)
    {
        // A sender other than _primary, including null, is treated as the secondary. Example: an
        // entity is online on both stores and the primary reports it offline; the secondary still
        // lists it, so the method returns and the cache entry stays.
        if (sender == _primary)
        {
            if (_secondary.GetEntityIds().Contains(args.EntityId))
            {
                return;
            }
        }
        else
        {
            if (_primary.GetEntityIds().Contains(args.EntityId))
            {
                return;
            }
        }

        // Remove with a discarded output does nothing if the entry is already gone, and
        // EntityOffline is still raised in that case.
        _entitiesStreamInfo.Remove(args.EntityId, out _);
        EntityOffline?.Invoke(this, args);
    }

    public void OnInputStreamNameChanged(object? _, StreamNameChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // GetValueOrDefault returns null for an index never seen, and Equals(null) is false, so
        // the first name reported for a stream is always stored and raised.
        if (args.Name.Equals(entityInfo.InputStreamNames.GetValueOrDefault(args.StreamIndex)))
        {
            return;
        }
        // A duplicate report of the same name from the other store then matches here and is
        // dropped.
        entityInfo.InputStreamNames[args.StreamIndex] = args.Name;
        InputStreamNameChanged?.Invoke(this, args);
    }

    public void OnOutputStreamNameChanged(object? _, StreamNameChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // Same de-duplication as for input names, applied to the output name map.
        if (args.Name.Equals(entityInfo.OutputStreamNames.GetValueOrDefault(args.StreamIndex)))
        {
            return;
        }
        entityInfo.OutputStreamNames[args.StreamIndex] = args.Name;
        OutputStreamNameChanged?.Invoke(this, args);
    }

    public void OnInputStreamFormatChanged(object? _, StreamCurrentFormatChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // A stream index with no cached format compares against the dictionary's default value,
        // not against "missing".
        if (args.CurrentFormat.Equals(entityInfo.InputStreamFormat.GetValueOrDefault(args.StreamIndex)))
        {
            return;
        }
        entityInfo.InputStreamFormat[args.StreamIndex] = args.CurrentFormat;
        InputStreamFormatChanged?.Invoke(this, args);
    }

    public void OnOutputStreamFormatChanged(object? _, StreamCurrentFormatChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // Same de-duplication as for input formats, applied to the output format map.
        if (args.CurrentFormat.Equals(entityInfo.OutputStreamFormat.GetValueOrDefault(args.StreamIndex)))
        {
            return;
        }
        entityInfo.OutputStreamFormat[args.StreamIndex] = args.CurrentFormat;
        OutputStreamFormatChanged?.Invoke(this, args);
    }

    public void OnInputStreamDynamicInfoChanged(object? _, StreamInputDynamicInfoChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // The cached value for an unseen index is the type's default, and the new info is compared
        // to it with its own Equals.
        if (args.DynamicInfo.Equals(entityInfo.InputStreamDynamicInfo.GetValueOrDefault(args.StreamIndex)))
        {
            return;
        }
        entityInfo.InputStreamDynamicInfo[args.StreamIndex] = args.DynamicInfo;
        InputStreamDynamicInfoChanged?.Invoke(this, args);
    }

    public void OnOutputStreamDynamicInfoChanged(object? _, StreamOutputDynamicInfoChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // Same comparison as for input dynamic info, applied to the output map.
        if (args.DynamicInfo.Equals(entityInfo.OutputStreamDynamicInfo.GetValueOrDefault(args.StreamIndex)))
        {
            return;
        }
        entityInfo.OutputStreamDynamicInfo[args.StreamIndex] = args.DynamicInfo;
        OutputStreamDynamicInfoChanged?.Invoke(this, args);
    }

    public void OnInputStreamMSRPErrorChanged(object? _, StreamMsrpLatencyErrorChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        // TryGetValue is used instead of a default so that a first report of false is still stored
        // and raised. Only a known index with the same flag is dropped.
        if (entityInfo.HasMSRPError.TryGetValue(args.StreamIndex, out var hasError) && hasError == args.HasError)
        {
            return;
        }
        entityInfo.HasMSRPError[args.StreamIndex] = args.HasError;
        InputStreamMSRPErrorChanged?.Invoke(this, args);
    }

    public void OnStreamOutputSignalingInfoChanged(object? _, StreamOutputSignalingInfoChangedEvent args)
    {
        if (!_entitiesStreamInfo.TryGetValue(args.EntityId, out var entityInfo))
        {
            return;
        }
        var newSignalIndicators = args.SignalIndicators;
        // Null when this stream index has no cached signaling info yet.
        var oldSignalIndicators = entityInfo.OutputStreamSignalingInfo.GetValueOrDefault(args.StreamIndex);
        // Equal counts plus an empty Except means both hold the same key/value pairs. Example: old
        // {1:true, 2:false} and new {1:true, 2:true} have count 2 each, but Except yields (2,
        // true), so the update goes through. When old is null, ?.Count is null, the comparison is
        // false, and Except is never called with null.
        if (newSignalIndicators.Count == oldSignalIndicators?.Count && !newSignalIndicators.Except(oldSignalIndicators).Any())
        {
            return;
        }
        // The cache holds the event's dictionary object itself, not a copy of its entries.
        entityInfo.OutputStreamSignalingInfo[args.StreamIndex] = args.SignalIndicators;
        StreamOutputSignalingInfoChanged?.Invoke(this, args);
    }
}
