using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity.model;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrasaZa
{
    /// <summary>
    /// Raises connect and disconnect events only for entities that pass IsMilan.
    /// </summary>
    class LaAvdeccConnectionsProvider : ControllerObserver, IAvdeccConnectionsProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        private HashSet<UInt64> _remoteControllersOnline;

        public event EventHandler<ConnectedEvent> Connected;
        public event EventHandler<DisconnectedEvent> Disconnected;

        protected override Logger Logger => _logger;

        protected override void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputConnectionInfo info, bool changed)
        {
            if (!IsMilan(entity))
            {
                return;
            }

            var anonEntityId = GetEntityId(entity);
            var streamInputCount = entity.getCurrentConfigurationNode().streamInputs.Count;
            bool gotFatalEnumerationError = false;

            // An index absent from the current configuration raises no event, so a listener never
            // sees a stream it cannot classify.
            if (!entity.getCurrentConfigurationNode().streamInputs.TryGetValue(streamIndex, out var streamNode))
            {
                _logger.Warn($"IGNORING_UNKNOWN_STREAM_INPUT [{anonEntityId}] [{info.talkerStream.entityID.getValue()}:{info.talkerStream.streamIndex} -> {streamIndex}]");
                return;
            }

            // FastConnecting and Connected both raise Connected; NotConnected raises Disconnected;
            // any other state raises nothing.
            switch (info.state)
            {
                case StreamInputConnectionInfo.State.FastConnecting:
                    Connected?.Invoke(this, new ConnectedEvent(GetEntityId(entity), streamIndex, info.talkerStream.entityID.getValue(), info.talkerStream.streamIndex, GetStreamType(streamNode)));
                    break;

                case StreamInputConnectionInfo.State.NotConnected:
                    Disconnected?.Invoke(this, new DisconnectedEvent(GetEntityId(entity), streamIndex));
                    break;

                case StreamInputConnectionInfo.State.Connected:
                    Connected?.Invoke(this, new ConnectedEvent(GetEntityId(entity), streamIndex, info.talkerStream.entityID.getValue(), info.talkerStream.streamIndex, GetStreamType(streamNode)));
                    break;

                default:
                    break;
            }
        }

        protected override void onControllerOffline(Controller controller, ulong entityId)
        {
            // Removing an id that was never added is a no-op.
            _remoteControllersOnline.Remove(entityId);
        }

        private AvdeccConnectionType GetStreamType(StreamInputNode streamNode)
        {
            if (streamNode == null)
            {
                return 0;
            }

            var formats = streamNode.staticModel.formats.ToList();

            // TrueForAll is true for an empty list, so a stream with no formats is classified as
            // Audio.
            if (formats.TrueForAll(f => StreamFormatHelper.IsAudioFormat(f.getValue())))
            {
                return AvdeccConnectionType.Audio;
            }

            if (formats.TrueForAll(f => StreamFormatHelper.IsCRFFormat(f.getValue())))
            {
                return AvdeccConnectionType.Clock;
            }

            // Mixed audio and clock formats, or any other format, yield 0, which is neither Audio
            // nor Clock.
            return 0;
        }

        protected override void onStreamInputStreamIdentificationIsDiscoveredOrUpdated(Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet discoveredStreamIdentifications)
        {
            if (!IsMilan(entity))
            {
                return;
            }

            var sb = new StringBuilder();
            foreach (var si in discoveredStreamIdentifications)
            {
                sb.AppendLine($"[{si.entity_id.getValue()}:{si.stream_index}]");
            }

            var anonEntityId = GetEntityId(entity);
            _logger.Trace($"DISCOVERED_STREAM_IDENTIFICATIONS [{anonEntityId}]\n{sb.ToString()}");
        }

        protected override void onOffline(Controller controller, ControlledEntity entity)
        {
            ForgetEntity(GetEntityId(entity));
        }

        protected override void onOnline(Controller controller, ControlledEntity entity)
        {
            if (IsMilan(entity) && IsListener(entity))
            {
                // Replay each input's current connection state so listeners already connected when
                // they come online are reported without waiting for a change notification.
                foreach (var streamInput in entity.getCurrentConfigurationNode().streamInputs)
                {
                    onStreamInputConnectionChanged(controller, entity, streamInput.Key, streamInput.Value.dynamicModel.connectionInfo, true);
                }
            }

            // Only pure controllers are tracked; an entity that also talks or listens is not a
            // remote control station.
            if (IsController(entity) && !IsTalker(entity) && !IsListener(entity))
            {
                _remoteControllersOnline.Add(GetEntityId(entity));
            }
        }
    }
}
