/*
 * Merges the channel mappings of two underlying stores into one view per entity, kept in two
 * caches (input and output) keyed by entity id. The caches are filled only from the stores' change
 * events. When either store reports an entity, the merged set is rebuilt from both stores and
 * compared with the cached one; on a difference the cache entry is replaced and the change is
 * re-raised with this object as sender. The public getters read only the caches and never query
 * the stores directly.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

public class RedundantChannelMappingsDataStore : IChannelMappingsDataStore
{
    private readonly List<IChannelMappingsDataStore> _dataStores;

    /// <summary>
    /// Each entry's set is replaced on change, never mutated, so a set already handed out keeps its
    /// old contents.
    /// </summary>
    private readonly Dictionary<UInt64, HashSet<ChannelMapping>> _inputChannelMappings = new Dictionary<ulong, HashSet<ChannelMapping>>();
    private readonly Dictionary<UInt64, HashSet<ChannelMapping>> _outputChannelMappings  = new Dictionary<ulong, HashSet<ChannelMapping>>();

    public RedundantChannelMappingsDataStore(IChannelMappingsDataStore primary, IChannelMappingsDataStore secondary)
    {
        // Order matters: the merge loops read this list front to back, so the store at index 0
        // wins when both hold a mapping with the same hash.
        _dataStores = new List<IChannelMappingsDataStore>{primary, secondary};
        SubscribeController(primary);
        SubscribeController(secondary);
    }

    public event EventHandler<IChannelMappingsDataStore.ChannelMappingsChangedEvent>? InputMappingsChanged;
    public event EventHandler<IChannelMappingsDataStore.ChannelMappingsChangedEvent>? OutputMappingsChanged;

    public IReadOnlyCollection<ChannelMapping> GetInputMappingsForEntity(UInt64 entityId)
    {
        // An unknown entity gets an empty set that is stored in the cache, so afterwards the
        // entity also shows up as a key in GetInputMappings.
        if (!_inputChannelMappings.TryGetValue(entityId, out var mappings))
        {
            mappings = new HashSet<ChannelMapping>();
            _inputChannelMappings[entityId] = mappings;
        }

        return mappings;
    }

    public IReadOnlyCollection<ChannelMapping> GetOutputMappingsForEntity(UInt64 entityId)
    {
        if (!_outputChannelMappings.TryGetValue(entityId, out var mappings))
        {
            mappings = new HashSet<ChannelMapping>();
            _outputChannelMappings[entityId] = mappings;
        }

        return mappings;
    }

    private void OnOutputMappingsChanged(object? sender, IChannelMappingsDataStore.ChannelMappingsChangedEvent e)
    {
        var mappingSet = GetInternalOutputMappings(e.EntityId);
        var previousMappings = GetOutputMappingsForEntity(e.EntityId);
        // An empty cached set always counts as changed, so the first event for an entity is
        // re-raised even when the merged set is also empty; otherwise the event fires only when
        // the contents differ.
        if (!mappingSet.SetEquals(previousMappings) || previousMappings.Count == 0)
        {
            _outputChannelMappings[e.EntityId] = mappingSet;
            OutputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(e.EntityId, mappingSet));
        }
    }

    private void OnInputMappingsChanged(object? sender, IChannelMappingsDataStore.ChannelMappingsChangedEvent e)
    {
        var mappingSet = GetInternalInputMappings(e.EntityId);
        var previousMappings = GetInputMappingsForEntity(e.EntityId);
        if (!mappingSet.SetEquals(previousMappings) || previousMappings.Count == 0)
        {
            _inputChannelMappings[e.EntityId] = mappingSet;
            InputMappingsChanged?.Invoke(this, new IChannelMappingsDataStore.ChannelMappingsChangedEvent(e.EntityId, mappingSet));
        }
    }

    private HashSet<ChannelMapping> GetInternalOutputMappings(UInt64 entityId)
    {
        var mappings = new Dictionary<UInt32, ChannelMapping>();

        foreach (var controller in _dataStores)
        {
            var outputMappings = controller.GetOutputMappingsForEntity(entityId);
            foreach (var mapping in outputMappings)
            {
                // TryAdd keeps the first mapping seen per OutputMappingHash; e.g. if both stores
                // hold a mapping with hash 7, only the one from index 0 ends up in the result.
                mappings.TryAdd(mapping.OutputMappingHash, mapping);
            }
        }

        return mappings.Values.ToHashSet();
    }

    private HashSet<ChannelMapping> GetInternalInputMappings(UInt64 entityId)
    {
        var mappings = new Dictionary<UInt32, ChannelMapping>();

        foreach (var controller in _dataStores)
        {
            var outputMappings = controller.GetInputMappingsForEntity(entityId);
            foreach (var mapping in outputMappings)
            {
                mappings.TryAdd(mapping.InputMappingHash, mapping);
            }
        }

        return mappings.Values.ToHashSet();
    }

    public void SetChannelMappingsDataStore(int index, IChannelMappingsDataStore dataStore)
    {
        // The index must be 0 or 1; other values throw from the list indexer before any
        // subscription changes. The cached sets are not rebuilt here and follow the new store only
        // on its next change event.
        var previousDataStore = _dataStores[index];
        UnsubscribeController(previousDataStore);
        _dataStores[index] = dataStore;
        SubscribeController(dataStore);
    }

    private void UnsubscribeController(IChannelMappingsDataStore dataStore)
    {
        dataStore.InputMappingsChanged -= OnInputMappingsChanged;
        dataStore.OutputMappingsChanged -= OnOutputMappingsChanged;
    }

    private void SubscribeController(IChannelMappingsDataStore dataStore)
    {
        dataStore.InputMappingsChanged += OnInputMappingsChanged;
        dataStore.OutputMappingsChanged += OnOutputMappingsChanged;
    }

    public IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetInputMappings()
        => _inputChannelMappings.ToDictionary(kvp => kvp.Key, kvp => (IReadOnlyCollection<ChannelMapping>)kvp.Value);

    public IDictionary<ulong, IReadOnlyCollection<ChannelMapping>> GetOutputMappings()
        => _outputChannelMappings.ToDictionary(kvp => kvp.Key, kvp => (IReadOnlyCollection<ChannelMapping>)kvp.Value);
}
