/*
 * Combines a primary and a secondary counters store, preferring the primary. Reads return the
 * first store that has any counters for the entity. Change events from the secondary are passed on
 * only while the primary holds nothing for that stream or entity. Entity ids are the union of both
 * stores, and event arguments are forwarded unchanged with this object as sender.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

public class RedundantCountersDataStore : IAvdeccCountersDataStore
{
    private readonly IAvdeccCountersDataStore[] _dataStores;

    public event EventHandler<InputStreamCountersChangedEventArgs>? InputStreamCountersChanged;
    public event EventHandler<EntityCountersChangedEventArgs>? EntityCountersChanged;

    public RedundantCountersDataStore(IAvdeccCountersDataStore primary, IAvdeccCountersDataStore secondary)
    {
        _dataStores = new IAvdeccCountersDataStore[] { primary, secondary };
        foreach (var dataStore in _dataStores)
        {
            SubscribeToDatastore(dataStore);
        }

    }

    private void OnInputStreamCountersChanged(object? sender, InputStreamCountersChangedEventArgs e)
    {
        // Position 0 is the primary, and after SetCountersDataStore(0, …) the new store takes that
        // role; a secondary stream event passes only if the primary has no counters for that
        // stream index.
        if (sender == _dataStores[0])
        {
            InputStreamCountersChanged?.Invoke(this, e);
        }
        else if (!_dataStores[0].GetInputStreamCountersForEntity(e.EntityId).ContainsKey(e.StreamIndex))
        {
            InputStreamCountersChanged?.Invoke(this, e);
        }
    }

    public IEnumerable<ulong> GetEntityIds()
    {
        var entityIds = new HashSet<ulong>();

        foreach (var dataStore in _dataStores)
        {
            entityIds.UnionWith(dataStore.GetEntityIds());
        }

        return entityIds;
    }

    public Dictionary<ushort, Dictionary<StreamInputCountersType, uint>> GetInputStreamCountersForEntity(ulong entityId)
    {
        var streamInputCounters = new Dictionary<ushort, Dictionary<StreamInputCountersType, uint>>();

        foreach (var dataStore in _dataStores)
        {
            // The first non-empty result is returned as is rather than merged: if the primary has
            // counters for streams 0 and 1 and the secondary for stream 2, only streams 0 and 1
            // come back. If both are empty, the secondary's empty result is returned.
            streamInputCounters = dataStore.GetInputStreamCountersForEntity(entityId);
            if (streamInputCounters.Count > 0)
            {
                return streamInputCounters;
            }
        }

        return streamInputCounters;
    }

    private void OnEntityCountersChanged(object? sender, EntityCountersChangedEventArgs e)
    {
        // Entity counters from the secondary pass only when the primary has none at all for the
        // entity.
        if (sender == _dataStores[0])
        {
            EntityCountersChanged?.Invoke(this, e);
        }
        else if (_dataStores[0].GetEntityCounters(e.EntityId).Count == 0)
        {
            EntityCountersChanged?.Invoke(this, e);
        }
    }

    public Dictionary<EntityCountersType, ulong> GetEntityCounters(ulong entityId)
    {
        var result = new Dictionary<EntityCountersType, ulong>();

        foreach (var dataStore in _dataStores)
        {
            result = dataStore.GetEntityCounters(entityId);
            if (result.Count > 0)
            {
                return result;
            }
        }

        return result;
    }

    internal void SetCountersDataStore(int interfaceIndex, IAvdeccCountersDataStore countersDataStore)
    {
        // interfaceIndex must be 0 or 1; the array has a fixed length of two and throws otherwise.
        var previousDataStore = _dataStores[interfaceIndex];
        UnsubscribeFromDatastore(previousDataStore);
        _dataStores[interfaceIndex] = countersDataStore;
        SubscribeToDatastore(countersDataStore);
    }

    private void SubscribeToDatastore(IAvdeccCountersDataStore ds)
    {
        ds.InputStreamCountersChanged += OnInputStreamCountersChanged;
        ds.EntityCountersChanged += OnEntityCountersChanged;
    }

    private void UnsubscribeFromDatastore(IAvdeccCountersDataStore ds)
    {
        ds.InputStreamCountersChanged -= OnInputStreamCountersChanged;
        ds.EntityCountersChanged -= OnEntityCountersChanged;
    }
}
