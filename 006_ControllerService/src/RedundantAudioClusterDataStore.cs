/*
 * Merges two audio cluster data stores into one, with index 0 as the primary store and index 1 as
 * the secondary. Lookups ask each store in order and return the first non-empty or non-null
 * result, while entity ids are merged from both. Channel name change events from both stores are
 * raised again with this object as sender. A change from the secondary store is dropped when the
 * primary store already holds a cluster with that global index. SetAudioClusterDataStore replaces
 * a store and moves the event subscriptions to the new one.
 */
using ControllerServiceModel.Datastore;
using System;
using System.Collections.Generic;

namespace ControllerService
{
    /// <summary>
    /// Provides access to the audio cluster data stores of the primary and secondary interface
    /// </summary>
    internal class RedundantAudioClusterDataStore : IAudioClusterDataStore
    {
        /// <summary>
        /// Always holds two entries, index 0 primary and index 1 secondary, so any interfaceId
        /// other than 0 or 1 throws IndexOutOfRangeException.
        /// </summary>
        private readonly IAudioClusterDataStore[] _dataStores;

        public event EventHandler<AudioChannelNameChangedEvent>? InputAudioChannelNameChanged;
        public event EventHandler<AudioChannelNameChangedEvent>? OutputAudioChannelNameChanged;

        public RedundantAudioClusterDataStore(IAudioClusterDataStore primary, IAudioClusterDataStore secondary)
        {
            _dataStores = [primary, secondary];

            foreach (var dataStore in _dataStores)
            {
                SubscribeToDatastore(dataStore);
            }
        }

        private void OnInputAudioChannelNameChanged(object? sender, AudioChannelNameChangedEvent e)
        {
            // Sender is compared by reference, so only the store object currently held in slot 0
            // counts as primary.
            if (sender == _dataStores[0])
            {
                this.InputAudioChannelNameChanged?.Invoke(this, e);
            }
            else if (_dataStores[0].GetInputAudioClusterNames(e.EntityId).Find(item => item.GlobalIndex == e.Index) == null)
            {
                this.InputAudioChannelNameChanged?.Invoke(this, e);
            }
        }

        private void OnOutputAudioChannelNameChanged(object? sender, AudioChannelNameChangedEvent e)
        {
            if (sender == _dataStores[0])
            {
                this.OutputAudioChannelNameChanged?.Invoke(this, e);
            }
            else if (_dataStores[0].GetOutputAudioClusterNames(e.EntityId).Find(item => item.GlobalIndex == e.Index) == null)
            {
                this.OutputAudioChannelNameChanged?.Invoke(this, e);
            }
        }
        public List<ControllerServiceModel.Datastore.Model.AudioClusterDynamic> GetInputAudioClusterNames(ulong entityId)
        {
            List<ControllerServiceModel.Datastore.Model.AudioClusterDynamic> list = [];
            foreach (var dataStore in _dataStores)
            {
                // Each store's result replaces the previous one, so if both are empty the
                // secondary's empty list is returned rather than the initial one.
                list = dataStore.GetInputAudioClusterNames(entityId);

                if (list.Count > 0)
                {
                    return list;
                }
            }
            return list;
        }

        public List<ControllerServiceModel.Datastore.Model.AudioClusterDynamic> GetOutputAudioClusterNames(ulong entityId)
        {
            List<ControllerServiceModel.Datastore.Model.AudioClusterDynamic> list = [];
            foreach (var dataStore in _dataStores)
            {
                list = dataStore.GetOutputAudioClusterNames(entityId);

                if (list.Count > 0)
                {
                    return list;
                }
            }
            return list;
        }
		
        internal void SetAudioClusterDataStore(int interfaceId, IAudioClusterDataStore audioClusterDataStore)
        {
            var oldDataStore = _dataStores[interfaceId];

            // Detaching first stops the replaced store from raising events through this object;
            // skipping it would forward events from both the old and the new store.
            UnsubscribeFromDatastore(oldDataStore);

            // Replacing the store in slot 0 also changes which sender the name change handlers
            // treat as primary.
            _dataStores[interfaceId] = audioClusterDataStore;

            SubscribeToDatastore(audioClusterDataStore);
        }

        private void SubscribeToDatastore(IAudioClusterDataStore dataStore)
        {
            dataStore.OutputAudioChannelNameChanged += OnOutputAudioChannelNameChanged;
            dataStore.InputAudioChannelNameChanged += OnInputAudioChannelNameChanged;
        }

        private void UnsubscribeFromDatastore(IAudioClusterDataStore dataStore)
        {
            dataStore.OutputAudioChannelNameChanged -= OnOutputAudioChannelNameChanged;
            dataStore.InputAudioChannelNameChanged -= OnInputAudioChannelNameChanged;
        }

        public ControllerServiceModel.Datastore.Model.AudioClusterDynamic GetInputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex)
        {
            foreach (var dataStore in _dataStores)
            {
                var item = dataStore.GetInputAudioClusterByGlobalIndex(entityId, globalIndex);
                // The primary store wins when both stores know the same cluster.
                if (item is not null)
                {
                    return item;
                }
            }

            // Null means neither store has a cluster with this global index for the entity.
            return null;
        }

        public ControllerServiceModel.Datastore.Model.AudioClusterDynamic GetOutputAudioClusterByGlobalIndex(ulong entityId, uint globalIndex)
        {
            foreach (var dataStore in _dataStores)
            {
                var item = dataStore.GetOutputAudioClusterByGlobalIndex(entityId, globalIndex);

                if (item is not null)
                {
                    return item;
                }
            }
            return null;
        }

        public IEnumerable<ulong> GetEntityIds()
        {
            // The set removes entity ids reported by both interfaces, so each id appears once.
            var entityIds = new HashSet<ulong>();
            foreach (var dataStore in _dataStores)
            {
                entityIds.UnionWith(dataStore.GetEntityIds());
            }

            return entityIds;
        }
    }
}
