/*
 * Merges two stream-info stores, one per ethernet interface, into one view in which the primary
 * store wins. Each Get method takes the primary's dictionary and adds the secondary's entries only
 * for stream indexes the primary lacks. The constructor subscribes the same handlers to both
 * stores' events. Each handler re-raises an event with this object as sender: changes from the
 * primary always pass, while changes from the secondary pass only when the primary has no entry
 * for that stream. Entity online and offline events are forwarded only when the other store does
 * not list the entity.
 */
using ControllerServiceModel.Datastore;

namespace ControllerService;

/// <summary>
/// Allow to provide two IAvdeccStreamInfoDataStore, one for each ethernet interface
/// </summary>
internal class RedundantStreamInfoDataStore : IAvdeccStreamInfoDataStore, IAvdeccStreamInfoProvider
{
    private readonly IAvdeccStreamInfoDataStore _primary;
    private readonly IAvdeccStreamInfoDataStore _secondary;

    public RedundantStreamInfoDataStore(IAvdeccStreamInfoDataStore primary, IAvdeccStreamInfoDataStore secondary)
    {
        _primary = primary;
        _secondary = secondary;

        // Both stores share one set of handlers, which tell the stores apart only by comparing the
        // sender with _primary; any sender other than the primary instance is handled as the
        // secondary.
        foreach (var dataStore in new List<IAvdeccStreamInfoDataStore> { primary, secondary })
        {
            // The explicit cast throws InvalidCastException if a store does not also implement
            // IAvdeccStreamInfoProvider, so both arguments must implement both interfaces.
            var dataStoreProvider = (IAvdeccStreamInfoProvider)dataStore;
            dataStoreProvider.InputStreamNameChanged += OnInputStreamNameChanged;
            dataStoreProvider.OutputStreamNameChanged += OnOutputStreamNameChanged;
            dataStoreProvider.EntityOnline += OnEntityOnline;
            dataStoreProvider.EntityOffline += OnEntityOffline;
            dataStoreProvider.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
            dataStoreProvider.OutputStreamDynamicInfoChanged += OnOutputStreamDynamicInfoChanged;
            dataStoreProvider.InputStreamFormatChanged += OnInputStreamFormatChanged;
            dataStoreProvider.OutputStreamFormatChanged += OnOutputStreamFormatChanged;
            dataStoreProvider.InputStreamMSRPErrorChanged += OnInputStreamMSRPErrorChanged;
        }
    }


    /// <summary>
    /// Index 0 selects the primary and 1 the secondary; any other value, such as 2 or -1, throws
    /// ArgumentException.
    /// </summary>
    public IAvdeccStreamInfoDataStore GetDataStoreForInterface(int interfaceIndex)
    {
        if (interfaceIndex == 0)
        {
            return _primary;
        }
        if (interfaceIndex == 1)
        {
            return _secondary;
        }
        throw new ArgumentException($"{interfaceIndex} is not a 0 or 1", nameof(interfaceIndex));
    }

    public virtual ICollection<ulong> GetEntityIds()
    {
        // The HashSet removes entities seen on both interfaces; for example, primary {1, 2} and
        // secondary {2, 3} give three ids. The list order follows the set and is not sorted.
        return new HashSet<ulong>([.. _primary.GetEntityIds(), .. _secondary.GetEntityIds()]).ToList();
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
    /// The dictionary returned by the primary is extended in place and returned. TryAdd skips keys
    /// already present, so primary values win: primary {0:"A"} with secondary {0:"B", 1:"C"} gives
    /// {0:"A", 1:"C"}.
    /// </summary>
    public IDictionary<ushort, string> GetInputStreamNames(ulong entityId)
    {
        var items = _primary.GetInputStreamNames(entityId);
        foreach (var (key, value) in _secondary.GetInputStreamNames(entityId))
        {
            items.TryAdd(key, value);
        }
        return items;
    }

    public IDictionary<ushort, string> GetOutputStreamNames(ulong entityId)
    {
        var items = _primary.GetOutputStreamNames(entityId);
        foreach (var (key, value) in _secondary.GetOutputStreamNames(entityId))
        {
            items.TryAdd(key, value);
        }
        return items;
    }

    /// <summary>
    /// Uses the same primary-first merge as the stream name methods; for a given stream the
    /// secondary's entry is used only when the primary has none.
    /// </summary>
    public IDictionary<ushort, StreamInputDynamicInfo> GetInputStreamDynamicInfo(ulong entityId)
    {
        var items = _primary.GetInputStreamDynamicInfo(entityId);
        foreach (var (key, value) in _secondary.GetInputStreamDynamicInfo(entityId))
        {
            items.TryAdd(key, value);
        }
        return items;
    }

    public IDictionary<ushort, StreamOutputDynamicInfo> GetOutputStreamDynamicInfo(ulong entityId)
    {
        var items = _primary.GetOutputStreamDynamicInfo(entityId);
        foreach (var (key, value) in _secondary.GetOutputStreamDynamicInfo(entityId))
        {
            items.TryAdd(key, value);
        }
        return items;
    }

    /// <summary>
    /// Formats are opaque ulong codes, merged by stream index with the primary's code kept when
    /// both stores have one.
    /// </summary>
    public IDictionary<ushort, ulong> GetInputStreamFormats(ulong entityId)
    {
        var items = _primary.GetInputStreamFormats(entityId);
        foreach (var (key, value) in _secondary.GetInputStreamFormats(entityId))
        {
            items.TryAdd(key, value);
        }
        return items;
    }

    public IDictionary<ushort, ulong> GetOutputStreamFormats(ulong entityId)
    {
        var items = _primary.GetOutputStreamFormats(entityId);
        foreach (var (key, value) in _secondary.GetOutputStreamFormats(entityId))
        {
            items.TryAdd(key, value);
        }
        return items;
    }

    /// <summary>
    /// For a stream the primary knows, the primary's error flag is reported even if the secondary's
    /// flag differs.
    /// </summary>
    public IDictionary<ushort, bool> GetInputStreamMSRPErrors(ulong entityId)
    {
        var items = _primary.GetInputStreamMSRPErrors(entityId);
        foreach (var (streamIndex, isError) in _secondary.GetInputStreamMSRPErrors(entityId))
        {
            items.TryAdd(streamIndex, isError);
        }
        return items;
    }

    /// <summary>
    /// A secondary event is dropped when the primary already holds info for that stream, because
    /// the merged getters would return the primary's value anyway. For example, a secondary change
    /// on stream 3 raises nothing if the primary lists stream 3. Every secondary event costs one
    /// query on the primary.
    /// </summary>
    private void OnInputStreamDynamicInfoChanged(object? sender, StreamInputDynamicInfoChangedEvent e)
    {
        if (sender == _primary)
        {
            InputStreamDynamicInfoChanged?.Invoke(this, e);
        }
        else if (!_primary.GetInputStreamDynamicInfo(e.EntityId).ContainsKey(e.StreamIndex))
        {
            InputStreamDynamicInfoChanged?.Invoke(this, e);
        }
    }

    private void OnOutputStreamDynamicInfoChanged(object? sender, StreamOutputDynamicInfoChangedEvent e)
    {
        if (sender == _primary)
        {
            OutputStreamDynamicInfoChanged?.Invoke(this, e);
        }
        else if (!_primary.GetOutputStreamDynamicInfo(e.EntityId).ContainsKey(e.StreamIndex))
        {
            OutputStreamDynamicInfoChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The name handlers follow the same rule as the dynamic info handlers, checking the primary's
    /// name dictionary for the stream index.
    /// </summary>
    private void OnInputStreamNameChanged(object? sender, StreamNameChangedEvent e)
    {
        if (sender == _primary)
        {
            InputStreamNameChanged?.Invoke(this, e);
        }
        else if (!_primary.GetInputStreamNames(e.EntityId).ContainsKey(e.StreamIndex))
        {
            InputStreamNameChanged?.Invoke(this, e);
        }
    }

    private void OnOutputStreamNameChanged(object? sender, StreamNameChangedEvent e)
    {
        if (sender == _primary)
        {
            OutputStreamNameChanged?.Invoke(this, e);
        }
        else if (!_primary.GetOutputStreamNames(e.EntityId).ContainsKey(e.StreamIndex))
        {
            OutputStreamNameChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The format handlers follow the same rule, checking the primary's format dictionary for the
    /// stream index.
    /// </summary>
    private void OnInputStreamFormatChanged(object? sender, StreamCurrentFormatChangedEvent e)
    {
        if (sender == _primary)
        {
            InputStreamFormatChanged?.Invoke(this, e);
        }
        else if (!_primary.GetInputStreamFormats(e.EntityId).ContainsKey(e.StreamIndex))
        {
            InputStreamFormatChanged?.Invoke(this, e);
        }
    }

    private void OnOutputStreamFormatChanged(object? sender, StreamCurrentFormatChangedEvent e)
    {
        if (sender == _primary)
        {
            OutputStreamFormatChanged?.Invoke(this, e);
        }
        else if (!_primary.GetOutputStreamFormats(e.EntityId).ContainsKey(e.StreamIndex))
        {
            OutputStreamFormatChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// MSRP error changes from the secondary surface only for streams that have no error entry in
    /// the primary.
    /// </summary>
    private void OnInputStreamMSRPErrorChanged(object? sender, StreamMsrpLatencyErrorChangedEvent e)
    {
        if (sender == _primary)
        {
            InputStreamMSRPErrorChanged?.Invoke(this, e);
        }
        else if (!_primary.GetInputStreamMSRPErrors(e.EntityId).ContainsKey(e.StreamIndex))
        {
            InputStreamMSRPErrorChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The other store is the secondary when the primary sent the event, and the primary otherwise.
    /// Subscribers see an entity go offline only once neither interface lists it.
    /// </summary>
    private void OnEntityOffline(object? sender, ulong entityId)
    {
        var otherDataStore = (sender == _primary ? _secondary : _primary);
        if (!otherDataStore.GetEntityIds().Contains(entityId))
        {
            // only raise the event if the entity was not present in the other ethernet interface
            EntityOffline?.Invoke(this, entityId);
        }
    }

    /// <summary>
    /// When an entity already listed by one interface also appears on the other, no second online
    /// event is raised.
    /// </summary>
    private void OnEntityOnline(object? sender, ulong entityId)
    {
        var otherDataStore = (sender == _primary ? _secondary : _primary);
        if (!otherDataStore.GetEntityIds().Contains(entityId))
        {
            // only raise the event if the entity was not present in the other ethernet interface
            EntityOnline?.Invoke(this, entityId);
        }
    }
}
