/*
 * Tracks the AVDECC stream connections of Milan listener entities, driven by controller observer
 * callbacks. Each connection-state callback for a stream input updates a concurrent map keyed by
 * listener entity and stream index, then raises a connected or disconnected event. When a Milan
 * listener comes online, each of its stream inputs is replayed through that same handler, so the
 * map picks up connections that already exist. When an entity goes offline, its entries are
 * dropped and it is removed from the set of online controllers. Talker queries filter the map.
 */
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity.model;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrasaZa
{
    class LaAvdeccConnectionsProvider : ControllerObserver, IAvdeccConnectionsProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the ids of entities that came online as controllers and are neither talkers nor
        /// listeners; an id is removed when its entity goes offline.
        /// </summary>
        private readonly HashSet<UInt64> _remoteControllersOnline = new();

        // The current connection of each listener stream, keyed by listener entity and stream.
        private readonly ConcurrentDictionary<(UInt64, UInt16), IAvdeccConnection> _connections = new();

        public event EventHandler<ConnectedEvent>? InputStreamConnected;
        public event EventHandler<DisconnectedEvent>? InputStreamDisconnected;

        public override Logger Logger => _logger;

        /// <summary>
        /// The known connections whose talker is this entity.
        /// </summary>
        public IEnumerable<IAvdeccConnection> GetAllTalkerConnection(UInt64 talkerEntityId)
        {
            // ToList copies the matches at call time, so later callbacks that change the map do
            // not alter the returned sequence.
            return _connections.Values.Where(c => c.TalkerEntityId == talkerEntityId).ToList();
        }

        private void RaiseConnected(ConnectedEvent connectedEvent)
        {
            // The indexer overwrites any existing entry. A FastConnecting callback followed by
            // Connected for the same stream therefore leaves one entry, but the event is raised
            // twice.
            _connections[(connectedEvent.ListenerEntityId, connectedEvent.ListenerStreamIndex)] = new AvdeccConnection(connectedEvent);
            InputStreamConnected?.Invoke(this, connectedEvent);
        }

        public override void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputConnectionInfo info, bool changed)
        {
            if (!IsMilan(entity))
            {
                return;
            }

            var anonEntityId = GetEntityId(entity);
            var streamInputCount = entity.getCurrentConfigurationNode().streamInputs.Count;
            bool gotFatalEnumerationError = false;

            // A stream index missing from the current configuration is only logged; the map and
            // the events are left untouched.
            if (!entity.getCurrentConfigurationNode().streamInputs.TryGetValue(streamIndex, out var streamNode))
            {
                _logger.Warn($"IGNORING_UNKNOWN_STREAM_INPUT [{anonEntityId}] [{info.talkerStream.entityID.getValue()}:{info.talkerStream.streamIndex} -> {streamIndex}]");
                return;
            }

            // FastConnecting and Connected are handled identically. Any other state falls to the
            // default case and leaves an existing entry in place.
            switch (info.state)
            {
                case StreamInputConnectionInfo.State.FastConnecting:
                    RaiseConnected(new ConnectedEvent(GetEntityId(entity), streamIndex, info.talkerStream.entityID.getValue(), info.talkerStream.streamIndex, GetStreamType(streamNode)));
                    break;

                case StreamInputConnectionInfo.State.NotConnected:
                    // TryRemove does nothing if no entry exists, but the disconnected event is
                    // raised either way.
                    _connections.TryRemove((GetEntityId(entity), streamIndex), out _);
                    InputStreamDisconnected?.Invoke(this, new DisconnectedEvent(GetEntityId(entity), streamIndex));
                    break;

                case StreamInputConnectionInfo.State.Connected:
                    RaiseConnected(new ConnectedEvent(GetEntityId(entity), streamIndex, info.talkerStream.entityID.getValue(), info.talkerStream.streamIndex, GetStreamType(streamNode)));
                    break;

                default:
                    break;
            }
        }

        private void onControllerOffline(Controller controller, ulong entityId)
        {
            _remoteControllersOnline.Remove(entityId);
        }

        private AvdeccConnectionType GetStreamType(StreamInputNode streamNode)
        {
            if (streamNode == null)
            {
                return 0;
            }

            // The list is checked twice below: first for all-audio formats, then for all-clock
            // formats.
            var formats = streamNode.staticModel.formats.ToList();

            // TrueForAll returns true for an empty list, so a stream that declares no formats is
            // classified as Audio.
            if (formats.TrueForAll(f => ControllerServiceModel.Utils.IsAudioFormat(f.getValue())))
            {
                return AvdeccConnectionType.Audio;
            }

            if (formats.TrueForAll(f => ControllerServiceModel.Utils.IsCRFFormat(f.getValue())))
            {
                return AvdeccConnectionType.CRF;
            }

            // Mixed audio and clock formats, or any other format, yield 0, which is neither Audio
            // nor CRF.
            return 0;
        }

        /// <summary>
        /// Only writes each discovered talker stream, as entity:index, to the trace log; no state
        /// changes.
        /// </summary>
        public void onStreamInputStreamIdentificationIsDiscoveredOrUpdated(Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet discoveredStreamIdentifications)
        {
            if (!IsMilan(entity))
            {
                return;
            }

            var sb = new StringBuilder();
            foreach (var si in discoveredStreamIdentifications)
            {
                sb.AppendLine($"[{si.entityID.getValue()}:{si.streamIndex}]");
            }

            var anonEntityId = GetEntityId(entity);
            _logger.Trace($"DISCOVERED_STREAM_IDENTIFICATIONS [{anonEntityId}]\n{sb.ToString()}");
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            // ForgetEntity removes the entries without raising InputStreamDisconnected, so
            // subscribers get no event for streams dropped this way.
            ForgetEntity(GetEntityId(entity), null);
            onControllerOffline(controller, GetEntityId(entity));
        }

        /// <summary>
        /// Drops the connections of the entity's listener streams.
        /// </summary>
        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
            // The Keys of a ConcurrentDictionary are a snapshot, so removing entries inside this
            // loop does not disturb the enumeration.
            foreach (var key in _connections.Keys.Where(k => k.Item1 == entityId))
            {
                _connections.TryRemove(key, out _);
            }
        }

        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            if (IsMilan(entity) && IsListener(entity))
            {
                foreach (var streamInput in entity.getCurrentConfigurationNode().streamInputs)
                {
                    // Replays the connection info already stored on each stream input through the
                    // regular handler. A listener that comes online already connected therefore
                    // gets entries and events as if the change had just happened.
                    onStreamInputConnectionChanged(controller, entity, streamInput.Key, streamInput.Value.dynamicModel.connectionInfo, true);
                }
            }

            // Only pure controllers are recorded; an entity that also talks or listens is not
            // added.
            if (IsController(entity) && !IsTalker(entity) && !IsListener(entity))
            {
                _remoteControllersOnline.Add(GetEntityId(entity));
            }
        }
    }
}
