/*
 * Explicit IAvdeccEntitiesController members of the redundant controller. Event subscriptions are
 * passed to rd. The controller map is merged from every entry in _controllers, and each entity
 * keeps the entry with the latest timestamp. Connection previews go to either the channel-based
 * operation or the caller's function.
 */
namespace ControllerService
{
    using ControllerService.Internal;
    using ControllerServiceModel;
    using ControllerServiceModel.Datastore;
    using ControllerServiceModel.Datastore.Model;
    using ControllerServiceModel.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        //
        // IAvdeccEntitiesController
        //
        event EventHandler<AvdeccController> IAvdeccEntitiesController.ControllerOnlineStateChanged
        {
            // Handlers are attached to rd directly, so this class keeps no handler list of its
            // own.
            add
            {
                rd += value;
            }
            remove
            {
                rd -= value;
            }
        }

        ReadOnlyDictionary<ulong, AvdeccController> IAvdeccEntitiesController.Controllers
        {
            get
            {
                // A fresh map is built on every get, so callers receive a snapshot rather than a
                // live view.
                var controllerStates = new Dictionary<ulong, AvdeccController>();

                foreach (var controller in _controllers)
                {
                    foreach (var (entityId, controllerData) in controller.Controllers)
                    {
                        // Take entry with latest datetime

                        if (controllerStates.ContainsKey(entityId) && controllerStates[entityId]?.DateTimeUtc > controllerData?.DateTimeUtc)
                        {
                            // An existing entry is kept only if its time is strictly later. For
                            // example, 10:00 held against 09:00 is kept. Against an equal time or
                            // a null time, the comparison is false and the later controller's
                            // entry replaces it.
                            continue;
                        }

                        // Null controllerData values are stored as well, so the result may contain
                        // null entries.
                        controllerStates[entityId] = controllerData;
                    }
                }

                return controllerStates.AsReadOnly();
            }
        }

        PreviewConnectChannelBasedResult IAvdeccEntitiesController.PreviewConnectChannelBased(ulong talkerEntityId, IEnumerable<ulong> listenerEntityIds, IDictionary<uint, uint> connectionChannelIndexes, Func<IAvdeccEntity, IEnumerable<IAvdeccEntity>, IDictionary<uint, uint>, PreviewConnectChannelBasedResult> previewConnectChannelBasedFunc)
        {
            // A missing talker throws. Listener lookups are not checked, so any null result from
            // GetEntity goes into the list unchanged.
            var talker = GetEntity(talkerEntityId) ?? throw new EntityNotFoundException(talkerEntityId);
            var listeners = listenerEntityIds.Select(listenerEntityId => GetEntity(listenerEntityId)).ToList();

            // Any nonzero channel index selects the channel-based operation's preview. An empty
            // map, or one with all zeros, falls through to the caller-supplied stream-based preview.
            if (connectionChannelIndexes.Values.Any(x => x != 0))
            {
                // Connect Channel Based Operation

                return new ConnectChannelBasedOperation(this, _connectionsDataStore, _audioClusterDataStore, _channelMappingsDataStore).Preview(talker, listeners, connectionChannelIndexes);
            }
            else
            {
                // Connect Stream Based Operation

                return previewConnectChannelBasedFunc(talker, listeners, connectionChannelIndexes);
            }
        }
    }
}
