/*
 * Keeps the controller's record of listener stream connections, grouped by listener entity id, and
 * raises added, changed and deleted events as connection state moves. Initialize hooks the
 * connections provider, whose connect and disconnect events create, refresh or remove entries. The
 * stream info, counters and AVB interface setters swap event subscriptions so those sources can
 * mark existing connections as changed. All handlers share the same per-entity lists, which the
 * query methods flatten or search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore, IInternalAvdeccConnectionsDataStore, IAvdeccConnectionsDataStore
{
  public event EventHandler<IAvdeccConnection>? AvdeccConnectionAdded;

  public event EventHandler<IAvdeccConnection>? AvdeccConnectionDeleted;

  public event EventHandler<IAvdeccConnection>? AvdeccConnectionChanged;

  /// <summary>
  /// Set by Initialize, which always returns true.
  /// </summary>
  private bool _isInitialized = false;
  /// <summary>
  /// Must be called before any connection events can arrive, since the provider's connect and
  /// disconnect events are the only path that adds or removes connections.
  /// </summary>
  public bool Initialize(IAvdeccConnectionsProvider connectionProvider)
  {
    _connectionsProvider = connectionProvider;
    _connectionsProvider.InputStreamConnected += OnInputStreamConnected;
    _connectionsProvider.InputStreamDisconnected += OnInputStreamDisconnected;
    return _isInitialized = true;
  }

  /// <summary>
  /// Raises a changed event for each stored connection whose listener stream index equals the
  /// event's index, but only when the counters include a media reset entry.
  /// </summary>
  private void OnInputStreamCountersChanged(object? sender, InputStreamCountersChangedEventArgs e)
  {
    // ToList takes a snapshot, so handlers of the changed event can alter the lists without
    // breaking this loop.
    foreach (var conn in _listenerConnections.Values.SelectMany(x => x).ToList())
    {
      if (e.StreamIndex == conn.ListenerStreamIndex)
      {
        if (e.Counters.TryGetValue(StreamInputCountersType.MediaReset, out var mediaReset))
        {
          OnAvdeccConnectionChanged(conn);
        }
      }
    }
  }

  public IAvdeccStreamInfoDataStore StreamInfoDataStore
  {
    set
    {
      // The old store is unhooked before the swap so it stops driving this handler; assigning null
      // only unhooks.
      if (_streamInfoDataStore != null)
        _streamInfoDataStore.InputStreamDynamicInfoChanged -= OnStreamInputDynamicInfoChanged;

      _streamInfoDataStore = value;

      if (_streamInfoDataStore != null)
        _streamInfoDataStore.InputStreamDynamicInfoChanged += OnStreamInputDynamicInfoChanged;
    }
  }

  public IAvdeccCountersDataStore CountersDataStore
  {
    set
    {
      if (_countersDataStore != null)
        _countersDataStore.InputStreamCountersChanged -= OnInputStreamCountersChanged;

      _countersDataStore = value;

      if (_countersDataStore != null)
        _countersDataStore.InputStreamCountersChanged += OnInputStreamCountersChanged;
    }
  }

  public IAvbInterfaceInfoProvider AvbInterfaceInfoProvider
  {
    set
    {
      if (_avbInterfaceInfoProvider != null)
        _avbInterfaceInfoProvider.AvbInterfaceGrandmasterStatusChanged -= OnAvbInterfaceGrandmasterStatusChanged;

      _avbInterfaceInfoProvider = value;

      if (_avbInterfaceInfoProvider != null)
        _avbInterfaceInfoProvider.AvbInterfaceGrandmasterStatusChanged += OnAvbInterfaceGrandmasterStatusChanged;
    }
  }

  /// <summary>
  /// A connection matches when its listener AVB interface id equals the event's, and its interface
  /// index is either null, which accepts any index, or equal to the event's index.
  /// </summary>
  private void OnAvbInterfaceGrandmasterStatusChanged(object? sender, AvbInterfaceGrandmasterStatus e)
  {
    bool IsMatched(int nodeAvbInterfaceId, int? interfaceIndex)
    {
      return nodeAvbInterfaceId == e.NetworkInterfaceId && (interfaceIndex == null || e.InterfaceIndex == interfaceIndex);
    }

    // Get matching connections and update its Sync status.
    foreach (var conn in _listenerConnections.Values.SelectMany(x => x).Where(x => IsMatched(x.ListenerAvbInterfaceId, x.ListenerInterfaceIndex)))
    {
      var entity = _entitiesDataStore.GetEntity(conn.ListenerEntityId);
      // An unknown entity counts as not virtual.
      var isVirtual = entity?.IsVirtual ?? false;
      conn.ListenerVirtualSync = e.IsGrandmaster;
      // A virtual entity reports physical sync even without grandmaster: isVirtual true and
      // IsGrandmaster false gives virtual sync false and physical sync true.
      conn.ListenerPhysicalSync = isVirtual || e.IsGrandmaster;
      OnAvdeccConnectionChanged(conn);
    }
  }

  private void OnInputStreamConnected(object? sender, ConnectedEvent e)
  {
    var connection = GetConnection(e.ListenerEntityId, e.ListenerStreamIndex) as AvdeccConnection;
    // A stream seen for the first time raises the added event; a known one raises the changed
    // event instead.
    if (connection == null)
    {
      // Didn't already exist.
      var newConnection = new AvdeccConnection(true, e);
      // GetOrAdd creates the entity's list on its first connection.
      _listenerConnections.GetOrAdd(e.ListenerEntityId, new List<AvdeccConnection>()).Add(newConnection);
      AvdeccConnectionAdded?.Invoke(this, newConnection);
    }
    else
    {
      // Everything should be the same, but if not, update the values.
      connection.TalkerEntityId = e.TalkerEntityId;
      connection.TalkerAvbInterfaceId = e.TalkerAvbInterfaceId;
      connection.TalkerUniqueId = e.TalkerUniqueId;
      connection.TalkerStreamIndex = e.TalkerStreamIndex;
      connection.ListenerAvbInterfaceId = e.ListenerAvbInterfaceId;
      connection.ListenerInterfaceIndex = e.ListenerInterfaceIndex;
      connection.IsListenerAvbDirect = e.IsListenerAvbDirect;
      connection.IsConnected = true;

      // Stream info is copied only when a stream info store is set and holds a non-null entry for
      // this entity and stream index; otherwise the previous info stays.
      if ((_streamInfoDataStore?.GetInputStreamDynamicInfo(connection.ListenerEntityId)?.TryGetValue(connection.ListenerStreamIndex, out var streamInfo) ?? false) && streamInfo != null)
      {
        connection.ListenerStreamInfo = streamInfo;
        connection.ProbingStatus = streamInfo.ProbingStatus;
      }

      OnAvdeccConnectionChanged(connection);
    }
  }

  private void OnInputStreamDisconnected(object? sender, DisconnectedEvent e)
  {
    var hasConnection = false;
    AvdeccConnection? connection = null;
    // The entity's whole list is taken out, the stream is removed from it, and the list is put
    // back only if other streams remain. When the last stream goes, the entity key disappears.
    // If no entry matches this stream index, nothing is removed from the list.
    if (_listenerConnections.TryRemove(e.EntityId, out var connections))
    {
      // Only remove the matching stream.
      connection = connections.FirstOrDefault(x => x.ListenerStreamIndex == e.StreamIndex);
      if (connection != null)
        connections.Remove(connection);

      if (connections.Count > 0)
      {
        // If another list was stored under the key after the removal, it is cleared and refilled
        // with the remaining connections rather than replaced.
        _listenerConnections.AddOrUpdate(e.EntityId, connections, (k, v) =>
        {
          if (v != null) v.Clear();
          else v = new List<AvdeccConnection>();

          v.AddRange(connections);
          return v;
        });
        hasConnection = true;
      }
    }

    // Notify if there is a change
    if (connection != null)
    {
      OnAvdeccConnectionDeleted(connection);
    }
  }

  #region IAvdeccConnectionsListDatastore
  public Task? ClearAllConnectionListenerStates()
  {
    // Keys are copied so the loop runs over a fixed set of entities.
    var keys = _listenerConnections.Keys.ToList();

    foreach (var entityId in keys)
    {
      // Only connections that are connected, not Incomplete, or holding counters are reset, so
      // already-cleared connections raise no changed event.
      var changed =_listenerConnections[entityId].Where(listenerConnection => listenerConnection.IsConnected
            || listenerConnection.Status != IAvdeccConnection.AvdeccConnectionStatus.Incomplete
            || listenerConnection.ListenerInputStreamCounters.Count > 0);

      foreach (var conn in changed)
      {
        conn.IsConnected = false;
        conn.Status = IAvdeccConnection.AvdeccConnectionStatus.Incomplete;
        conn.ListenerInputStreamCounters.Clear();

        OnAvdeccConnectionChanged(conn);
      }
    }

    // The work is synchronous; a completed task is returned.
    return Task.CompletedTask;
  }

  public ICollection<IAvdeccConnection> Get()
  {
    // Flattens every entity's list into a new list, so later store changes do not alter the
    // returned collection.
    var conns = _listenerConnections.SelectMany(x => x.Value);
    return conns.Cast<IAvdeccConnection>().ToList();
  }

  /// <summary>
  /// Returns null when the entity has no list or none of its connections uses this listener stream
  /// index.
  /// </summary>
  public IAvdeccConnection? GetConnection(UInt64 entity, UInt16 listenerStream)
  {
    if (!_listenerConnections.TryGetValue(entity, out var connection))
    {
      return null;
    }

    return connection.FirstOrDefault(x => x.ListenerStreamIndex == listenerStream);
  }
  #endregion

  #region IAvdeccConnectionsDataStore
  public ICollection<IAvdeccConnection> GetAllListenerConnectionsToTalker(AvdeccConnection conn)
  {
    // Matches on talker entity id alone, so listeners of any talker stream are included, and the
    // passed connection too if it is stored.
    var ret = _listenerConnections.Values.SelectMany(x => x.Where(x => x.TalkerEntityId == conn.TalkerEntityId));
    return ret.Cast<IAvdeccConnection>().ToList();
  }
  #endregion

  #region Event Handlers
  /// <summary>
  /// Protected virtual so a subclass can change how the changed and deleted events are raised.
  /// </summary>
  protected virtual void OnAvdeccConnectionChanged(IAvdeccConnection conn)
  {
    AvdeccConnectionChanged?.Invoke(this, conn);
  }

  protected virtual void OnAvdeccConnectionDeleted(IAvdeccConnection conn)
  {
    AvdeccConnectionDeleted?.Invoke(this, conn);
  }
  #endregion
}
