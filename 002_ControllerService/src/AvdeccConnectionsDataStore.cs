namespace ControllerService;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ControllerService.Internal;

using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

using LogHelpers;

using NLog;


/// <summary>
///  Implements the connection management features of an AVDECC Controller
/// </summary>
public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore, IInternalAvdeccConnectionsDataStore, IAvdeccConnectionsDataStore
{
    private static readonly Logger _logger = LogHelper.GetLoggerFromTypeName(nameof(AvdeccConnectionsDataStore));
    private readonly ConcurrentDictionary<ulong, List<ControllerServiceModel.Datastore.Model.AvdeccConnection>> _listenerConnections;
    private readonly string _dataStoreName = nameof(AvdeccConnectionsDataStore);
    private IAvdeccConnectionsProvider? _connectionsProvider;
    private IAvdeccStreamInfoDataStore? _streamInfoDataStore;
    private readonly IAvdeccEntitiesDataStore _entitiesDataStore;
    private IAvbInterfaceInfoProvider? _avbInterfaceInfoProvider;
    private IAvdeccCountersDataStore? _countersDataStore;
    /// <summary>
    /// Maps entity ID to AVB interface index to the grandmaster ID recorded for that interface.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, Dictionary<ushort, ulong>> _grandmastersInfo;
    /// <summary>
    /// Maps entity ID to AVB interface index to whether that interface is online.
    /// </summary>
    private readonly ConcurrentDictionary<ulong, Dictionary<ushort, bool>> _avbInterfaceOnlineState;
    private readonly Task _countersCheckerTask;

    /// <summary>
    /// Called whenever the status of a connection changes.
    /// </summary>
    public event EventHandler<IAvdeccConnection>? ConnectionStatusChanged;

    #region IAvdeccConnectionsDataStore

    /// <summary>
    /// Called whenever a new connection is completed.
    /// </summary>
    public event EventHandler<IAvdeccConnection>? ClientConnected;

    /// <summary>
    /// Called whenever an existing connection is disconnected.
    /// </summary>
    public event EventHandler<IAvdeccConnection>? ClientDisconnected;

    #endregion IAvdeccConnectionsDataStore

    /// <summary>
    /// Called only when an entity goes offline. It also provides the list of connections associated with this entity
    /// </summary>
    public event EventHandler<ConnectionDataStoreEntityOfflineEventArgs>? ConnectionDataStoreEntityOffline;

    #region IGetInformationProvider

    /// <summary>
    /// Retrieves all connections that match the provided entity ID as their Talker.
    /// </summary>
    /// <param name="talkerEntityId">Entity ID of the entity to search.</param>
    /// <returns>A list of all connections that pertain to that Talker entity.</returns>
    public ICollection<IAvdeccConnection> GetUserConnectionsForEntity(ulong talkerEntityId)
    {
        // A new list is built on each call, so callers can add or remove items without changing
        // the store. An unknown talker gives an empty list, never null.
        List<IAvdeccConnection> res = new List<IAvdeccConnection>();

        // The store is keyed by listener, so finding a talker's connections means scanning every
        // listener's list; the cost grows with the total number of connections.
        foreach (var connections in _listenerConnections.Values)
        {
            res.AddRange(connections.Where(w => w.TalkerEntityId == talkerEntityId));
        }

        return res;
    }

    /// <summary>
    /// Retrieves all connections that match the provided entity ID and stream as their Talker.
    /// </summary>
    /// <param name="entityId">Entity ID of the entity to search (as an unsigned 64-bit int).</param>
    /// <param name="streamIndex">Stream of the entity to search (starts at 0).</param>
    /// <returns>A list of all connections that are within the specific entity's talker stream.</returns>
    public ICollection<IAvdeccConnection> GetUserConnectionsForTalkerStream(ulong entityId, ushort streamIndex)
    {
        List<IAvdeccConnection> res = new List<IAvdeccConnection>();

        foreach (var connections in _listenerConnections.Values)
        {
            // Both the talker entity and its stream index must match; connections on the talker's
            // other streams are left out.
            res.AddRange(connections.Where(w => (w.TalkerEntityId == entityId) && (w.TalkerStreamIndex == streamIndex)));
        }

        return res;
    }

    #endregion IGetInformationProvider

    /// <summary>
    /// Returns the recorded grandmaster for the given entity and AVB interface, or 0 if none is known.
    /// </summary>
    public ulong GetGrandmasterId(ulong entityId, ushort avbInterfaceIndex)
    {
        var gmInfo = _grandmastersInfo.GetValueOrDefault(entityId);
        if (gmInfo == null)
        {
            return 0;
        }

        // A missing interface index also yields 0, so callers cannot tell an unknown entity, an
        // unknown interface and a recorded 0 apart.
        return gmInfo.GetValueOrDefault(avbInterfaceIndex);
    }
}
