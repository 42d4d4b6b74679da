/*
 * Tracks AVDECC stream connections for each listener entity and raises connected, disconnected and
 * updated events as they change. Connect and disconnect events from the connections provider add
 * or remove entries. Dynamic stream info from the stream info store sets each connection's status
 * through CalculateConnectionStatus. Entity events from the entities store drop a listener's
 * connections when it goes offline, and force virtual listeners' connections to CONNECTED when
 * they come online. Both providers are attached after construction and can be swapped. Connections
 * that arrive before a stream info store is set start as UNKNOWN_ERROR.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using NLog;

namespace ControllerService
{
    public partial class AvdeccConnectionsDataStore
        : IInternalSingleAvdeccConnectionsDataStore
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Prefixed to every log message so that several stores can be told apart in the log.
        /// </summary>
        private readonly string _dataStoreName;
        /// <summary>
        /// Stays null until SetConnectionsProvider is called; until then no connect or disconnect
        /// events reach this store.
        /// </summary>
        private IAvdeccConnectionsProvider? _connectionsProvider;
        /// <summary>
        /// Stays null until SetStreamInfoDataStore is called; while it is null,
        /// OnInputStreamConnected cannot look up a status.
        /// </summary>
        private IAvdeccStreamInfoDataStore? _streamInfoDataStore;
        private readonly IAvdeccEntitiesDataStore _entitiesDataStore;

        public event EventHandler<IAvdeccConnection>? AvdeccConnected;
        public event EventHandler<IAvdeccConnection>? AvdeccDisconnected;
        public event EventHandler<IAvdeccConnection>? AvdeccConnectionUpdated;

        /// <summary>
        /// Keyed by listener entity id. On the OnInputStreamConnected path, each list holds at most
        /// one connection per listener stream index. A list can be left empty after Disconnect or
        /// OnEntityOffline, because the key is kept.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, List<AvdeccConnection>> _listenerConnections = new();

        /// <summary>
        /// Subscribes to entity events at once, so offline and online handling works even before
        /// either provider is set.
        /// </summary>
        public AvdeccConnectionsDataStore(IAvdeccEntitiesDataStore entitiesDataStore, string name)
        {
            _dataStoreName = name;
            _entitiesDataStore = entitiesDataStore;
            _entitiesDataStore.EntityOffline += OnEntityOffline;
            _entitiesDataStore.EntityDiscovered += OnEntityOnline;
        }

        /// <summary>
        /// Going online does nothing here; entries are rebuilt only as new connect events arrive.
        /// </summary>
        public void OnOnlineStatusChanged(object? sender, bool isOnline)
        {
            if (!isOnline)
            {
                // ConcurrentDictionary.Values returns a snapshot copy, so the lists remain
                // reachable after Clear. Handlers therefore already see an empty store when the
                // disconnect events fire.
                var listenerConnections = _listenerConnections.Values;

                _listenerConnections.Clear();
                
                foreach (var connections in listenerConnections)
                {
                    foreach (var connection in connections)
                    {
                        AvdeccDisconnected?.Invoke(this, connection);
                    }
                }
            }
        }

        /// <summary>
        /// Detaching from the previous provider stops its events from reaching this store. Passing
        /// the same provider twice unsubscribes and then resubscribes, so handlers are never
        /// attached twice.
        /// </summary>
        public void SetConnectionsProvider(IAvdeccConnectionsProvider connectionsProvider)
        {
            if (_connectionsProvider != null)
            {
                _connectionsProvider.InputStreamConnected -= OnInputStreamConnected;
                _connectionsProvider.InputStreamDisconnected -= OnInputStreamDisconnected;
            }

            _connectionsProvider = connectionsProvider;

            connectionsProvider.InputStreamConnected += OnInputStreamConnected;
            connectionsProvider.InputStreamDisconnected += OnInputStreamDisconnected;
        }

        /// <summary>
        /// Same swap pattern as SetConnectionsProvider: only the latest store's dynamic info
        /// changes are handled.
        /// </summary>
        public void SetStreamInfoDataStore(IAvdeccStreamInfoDataStore streamInfoDataStore)
        {
            if (_streamInfoDataStore != null)
            {
                _streamInfoDataStore.InputStreamDynamicInfoChanged -= OnInputStreamDynamicInfoChanged;
            }
            _streamInfoDataStore = streamInfoDataStore;
            streamInfoDataStore.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
        }

        /// <summary>
        /// Builds a new list, so callers can change it without touching the store, although it
        /// holds the same connection objects.
        /// </summary>
        public ICollection<IAvdeccConnection> GetConnections()
        {
            List<IAvdeccConnection> connections = [];

            foreach(var conns in _listenerConnections.Values)
            {
                connections.AddRange(conns);
            }

            return connections;
        }

        private void OnInputStreamDynamicInfoChanged(object? sender, StreamInputDynamicInfoChangedEvent e)
        {
            // Dynamic info with probing disabled never changes a stored status.
            if (e.DynamicInfo.ProbingStatus == ProbingStatus.Disabled)
            {
                return;
            }

            // Only connections already stored for this listener stream are updated; info for
            // unconnected streams is ignored.
            if (GetConnection(e.EntityId, e.StreamIndex) is not AvdeccConnection connection)
            {
                return;
            }

            // Returns when the listener entity is unknown or virtual. Virtual listeners keep the
            // CONNECTED status that OnEntityOnline and OnInputStreamConnected give them.
            if (_entitiesDataStore.GetEntity(connection.ListenerEntityId)?.IsVirtual is not false)
            {
                return;
            }

            var originalStatus = connection.Status;
            connection.Status = CalculateConnectionStatus(e.DynamicInfo);

            // Raises an update only on a real change. For example, going from TALKER_OFFLINE to
            // CONNECTED fires once, and a repeat of the same info fires nothing.
            if (originalStatus != connection.Status)
            {
                TriggerAvdeccConnectionUpdated(connection);
            }
        }

        public ICollection<Datastore.Model.IAvdeccConnection> GetListenerConnections(ulong listenerEntityId)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections))
            {
                // Returns a new list rather than the stored one; a listener that is unknown gets
                // an empty list.
                return connections.ConvertAll<IAvdeccConnection>(
                    (c) => c);
            }
            return [];
        }

        public Datastore.Model.IAvdeccConnection? GetConnection(ulong listenerEntityId, uint listenerStreamIndex)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections))
            {
                // Returns the first connection for that stream index, or null when there is none.
                return connections.Find(c => c.ListenerStreamIndex == listenerStreamIndex);
            }
            return null;
        }

        /// <summary>
        /// Listener or stream pairs that are not stored are ignored silently, and the disconnect
        /// event fires only when a removal actually happened.
        /// </summary>
        private void Disconnect(ulong listenerEntityId, uint listenerStreamIndex)
        {
            if (_listenerConnections.TryGetValue(listenerEntityId, out var connections))
            {
                if (GetConnection(listenerEntityId, listenerStreamIndex) is AvdeccConnection connection)
                {
                    if (connections.Remove(connection))
                    {
                        _logger.Info($"{_dataStoreName}: disconnected listener={ControllerServiceModel.Utils.EntityIdToHex(listenerEntityId)} {listenerStreamIndex}");
                        AvdeccDisconnected?.Invoke(this, connection);
                    }
                }
            }
        }

        public void OnInputStreamDisconnected(object? sender, DisconnectedEvent info)
        {
            Disconnect(info.ListenerEntityId, info.ListenerStreamIndex);
        }

        public void OnInputStreamConnected(object? sender, ConnectedEvent info)
        {
            AvdeccConnection connection = new(info);

            // The status comes from cached stream info when present; without it the link starts as
            // UNKNOWN_ERROR and an error is logged.
            if (_streamInfoDataStore?.GetInputStreamDynamicInfo(info.ListenerEntityId)?.TryGetValue(info.ListenerStreamIndex, out var dynamicInfo) == true)
            {
                connection.Status = CalculateConnectionStatus(dynamicInfo);
            }
            else
            {
                connection.Status = Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.UNKNOWN_ERROR;
                _logger.Error($"{_dataStoreName}: Could not calculate connection status {ControllerServiceModel.Utils.EntityIdToHex(info.ListenerEntityId)} ({info.ListenerStreamIndex})");
            }

            // An unknown listener is only logged; the connection is still stored below with its
            // calculated status.
            if (_entitiesDataStore.GetEntity(info.ListenerEntityId) is null)
            {
                _logger.Info($"{_dataStoreName}: Could not get listener by EntityId {ControllerServiceModel.Utils.EntityIdToHex(info.ListenerEntityId)} ");
            }
            else
            {
                // For virtual listeners, TALKER_OFFLINE and UNKNOWN_ERROR become CONNECTED, while
                // ACMP and MSRP error statuses are kept.
                if (_entitiesDataStore.GetEntity(info.ListenerEntityId)?.IsVirtual is true)
                {
                    if(connection.Status == Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.TALKER_OFFLINE
                        || connection.Status == Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.UNKNOWN_ERROR)
                    {
                        connection.Status = Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.CONNECTED;
                    }
                }
            }

            _logger.Info($"{_dataStoreName}: new connection {ControllerServiceModel.Utils.EntityIdToHex(info.ListenerEntityId)} ({info.ListenerStreamIndex}) < {ControllerServiceModel.Utils.EntityIdToHex(info.TalkerEntityId)} ({info.TalkerStreamIndex}) {connection.Status}");

            // Creates the listener's list on its first connection.
            if (!_listenerConnections.TryGetValue(info.ListenerEntityId, out var connections))
            {
                connections = [];
                _listenerConnections[info.ListenerEntityId] = connections;
            }

            // The same listener stream with the same talker changes nothing: the new object is
            // discarded, the old status stays and no event fires. For example, stream 0 fed by
            // talker stream 1 gets a new connect event from talker stream 1: nothing happens. The
            // same event from talker stream 2 raises Disconnected for the old connection and then
            // Connected for the new one.
            if (GetConnection(info.ListenerEntityId, info.ListenerStreamIndex) is AvdeccConnection oldConnection)
            {
                if (oldConnection.TalkerEntityId != info.TalkerEntityId || oldConnection.TalkerStreamIndex != info.TalkerStreamIndex)
                {
                    connections.Remove(oldConnection);
                    AvdeccDisconnected?.Invoke(this, oldConnection);

                    connections.Add(connection);
                    AvdeccConnected?.Invoke(this, connection);
                }
            }
            else
            {
                connections.Add(connection);
                AvdeccConnected?.Invoke(this, connection);
            }
        }

        /// <summary>
        /// The checks run in priority order: probing first, then ACMP, then talker failure. So
        /// probing that is not Completed gives TALKER_OFFLINE even when ACMP also failed. For
        /// example, Completed, Success, HasTalkerFailed true and InsufficientBandwidth give
        /// MSRP_ERROR_INSUFFICIENT_BANDWIDTH. When probing is disabled, this returns
        /// TALKER_OFFLINE, which can only happen from OnInputStreamConnected.
        /// </summary>
        private Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus CalculateConnectionStatus(StreamInputDynamicInfo dynamicInfo)
        {
            if (dynamicInfo.ProbingStatus != ProbingStatus.Completed)
            {
                return Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.TALKER_OFFLINE;
            }
            else if (dynamicInfo.AcmpStatus != AcmpStatus.Success)
            {
                return Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.ACMP_ERROR;
            }
            else if (dynamicInfo.HasTalkerFailed)
            {
                // Each known MSRP failure code maps to its own status; unknown codes fall back to
                // the general MSRP_ERROR_UNKNOWN.
                return dynamicInfo.MsrpFailureCode switch
                {
                    MsrpFailureCode.InsufficientBandwidth => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_INSUFFICIENT_BANDWIDTH,
                    MsrpFailureCode.InsufficientResources => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_INSUFFICIENT_RESOURCES,
                    MsrpFailureCode.InsufficientTrafficClassBandwidth => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_INSUFFICIENT_TRAFFIC_CLASS_BANDWIDTH,
                    MsrpFailureCode.StreamIDInUse => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_STREAM_ID_IN_USE,
                    MsrpFailureCode.StreamDestinationAddressInUse => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_STREAM_DESTINATION_ADDRESS_IN_USE,
                    MsrpFailureCode.StreamPreemptedByHigherRank => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_STREAM_PREEMPTED_BY_HIGHER_RANK,
                    MsrpFailureCode.LatencyHasChanged => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_LATENCY_HAS_CHANGED,
                    MsrpFailureCode.EgressPortNotAVBCapable => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_EGRESS_PORT_NOT_AVB_CAPABLE,
                    MsrpFailureCode.UseDifferentDestinationAddress => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_USE_DIFFERENT_DESTINATION_ADDRESS,
                    MsrpFailureCode.OutOfMSRPResources => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_OUT_OF_MSRP_RESOURCES,
                    MsrpFailureCode.OutOfMMRPResources => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_OUT_OF_MMRP_RESOURCES,
                    MsrpFailureCode.CannotStoreDestinationAddress => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_CANNOT_STORE_DESTINATION_ADDRESS,
                    MsrpFailureCode.PriorityIsNotAnSRClass => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_PRIORITY_IS_NOT_AN_SR_CLASS,
                    MsrpFailureCode.MaxFrameSizeTooLarge => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_MAX_FRAME_SIZE_TOO_LARGE,
                    MsrpFailureCode.MaxFanInPortsLimitReached => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_MAX_FAN_IN_PORTS_LIMIT_REACHED,
                    MsrpFailureCode.FirstValueChangedForStreamID => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_FIRST_VALUE_CHANGED_FOR_STREAM_ID,
                    MsrpFailureCode.VlanBlockedOnEgress => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_VLAN_BLOCKED_ON_EGRESS,
                    MsrpFailureCode.VlanTaggingDisabledOnEgress => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_VLAN_TAGGING_DISABLED_ON_EGRESS,
                    MsrpFailureCode.SrClassPriorityMismatch => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_SR_CLASS_PRIORITY_MISMATCH,
                    _ => Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.MSRP_ERROR_UNKNOWN,
                };
            }
            else
            {
                return Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.CONNECTED;
            }
        }

        /// <summary>
        /// Only virtual entities that are stored as listeners are handled here. Each of their
        /// connections that is not CONNECTED is set to CONNECTED, and each change raises its own
        /// update event.
        /// </summary>
        private void OnEntityOnline(object? sender, IAvdeccEntity e)
        {
            if (!e.IsVirtual)
            {
                return;
            }

            if (!_listenerConnections.TryGetValue(e.EntityId, out var connections))
            {
                return;
            }

            foreach (var c in connections.Where((c) => c.Status != Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.CONNECTED))
            {
                c.Status = Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus.CONNECTED;
                TriggerAvdeccConnectionUpdated(c);
            }
        }

        /// <summary>
        /// Only connections where the offline entity is the listener are dropped; connections where
        /// it is the talker stay stored. The key is kept with an empty list before the old
        /// connections are reported as disconnected.
        /// </summary>
        private void OnEntityOffline(object? sender, ulong entityId)
        {
            if (_listenerConnections.TryGetValue(entityId, out var connections))
            {
                _listenerConnections[entityId] = [];

                foreach(var connection in connections)
                {
                    AvdeccDisconnected?.Invoke(this, connection);
                }
            }
        }

        /// <summary>
        /// Logs before raising the event, so the log shows the status change even if a handler
        /// throws.
        /// </summary>
        private void TriggerAvdeccConnectionUpdated(AvdeccConnection c)
        {
            _logger.Info($"{_dataStoreName}: Connection {ControllerServiceModel.Utils.EntityIdToHex(c.ListenerEntityId)}({c.ListenerStreamIndex}) < {ControllerServiceModel.Utils.EntityIdToHex(c.TalkerEntityId)}({c.TalkerStreamIndex}) new status: {c.Status}");
            AvdeccConnectionUpdated?.Invoke(this, c);
        }
    }
}
