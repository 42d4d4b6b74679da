/*
 * Keeps AVDECC stream connections in memory in two indexes: a map from talker entity id to its
 * connections and a map from listener entity id to its connections. The lookup methods lock
 * SyncRoot, filter these lists and return new lists typed as IAvdeccConnection.
 * StreamInputDynamicInfoChangedEvent copies stream-input flags onto the connections of one
 * listener. StartAsync runs a loop that, every five seconds, recalculates connection status for
 * the listener map's keys above the _lastProcessedTalkerIdToDriveChange cursor.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using Logger = NLog.Logger;
using static Avdecc_Lib.Protocol.DataUnit.Aecpdu.COMMAND_TYPE_T;
using static ControllerServiceModel.Datastore.Model.IAvdeccConnection.AvdeccConnectionStatus;

namespace ControllerService
{
    public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore
    {
        public event EventHandler<ConnectionDataStoreEntityOfflineEventArgs>? EntityOfflineForConnections;

        public async Task StartAsync()
        {
            // The loop continues while WaitForNextTickAsync returns true, so each pass starts on a
            // five-second tick.
            var timer = new PeriodicTimer(TimeSpan.FromSeconds(5));
            while (await timer.WaitForNextTickAsync())
            {
                // With a null cursor every key is visited; otherwise only keys strictly greater,
                // so keys {3, 7, 9} with cursor 7 visit only 9. A ConcurrentDictionary does not
                // throw when entries change during this unlocked enumeration.
                using var activeTalkerIds = _listenerConnections.Keys.Where(x => _lastProcessedTalkerIdToDriveChange == null || x > _lastProcessedTalkerIdToDriveChange).GetEnumerator();
                while (activeTalkerIds.MoveNext())
                {
                    var talkerId = activeTalkerIds.Current;
                    RecalculateStatusOfAllConnectionsForEntityId(talkerId);
                }
            }
        }

        public event EventHandler<IAvdeccConnection>? ConnectionStatusChanged;
        public event EventHandler<IAvdeccConnection>? ReadStreamDataInCompleteForConnection;
        public event EventHandler<IAvdeccConnection>? ConnectionIsMissingRequisiteEntityProperties;

        /// <summary>
        /// Scans every talker list rather than the talkerEntityId entry, returning the first
        /// connection matching all three values, or null when none matches.
        /// </summary>
        public IAvdeccConnection? getAvdeccStreamConnectionForIds(ulong talkerEntityId, ulong listenerEntityId, uint connectionCount)
        {
            lock (SyncRoot)
            {
                foreach (var list in _talkerConnections)
                {
                    var firstOrDefault = list.Value.Where(x =>
                            x.TalkerEntityId == talkerEntityId &&
                        x.ListenerEntityId == listenerEntityId &&
                        x.ConnectionCount == connectionCount)
                        .Select(IAvdeccConnection (x) => x)
                        .FirstOrDefault();
                    if (firstOrDefault != null)
                    {
                        return firstOrDefault;
                    }

                }

                return null;
            }
        }

        public ICollection<IAvdeccConnection> getAvdeccStreamConnectionsToEntityWithId(ulong entityId)
        {            
            lock (SyncRoot)
            {
                try
                {
                    // The indexer throws KeyNotFoundException for an unknown entityId, and the
                    // catch turns that, or any other failure, into an empty list.
                    return _listenerConnections[entityId].Select(IAvdeccConnection (x) => x).ToList();
                }
                catch (Exception e)
                {
                    return new List<IAvdeccConnection>();
                }
            }
        }

        public void StreamInputDynamicInfoChangedEvent(StreamInputDynamicInfoChangedEvent item)
        {
            try
            {
                
                // The per-connection flag writes happen under SyncRoot, so locked readers of these
                // lists do not see a half-applied update.
                lock (SyncRoot)
                {
                    // Only entries whose _listenerConnections key equals item.listenerEntityId are
                    // updated.
                    var talkerConnections = _listenerConnections.Where(x => x.Key == item.listenerEntityId).SelectMany(x => x.Value);
                    foreach (var connection in talkerConnections)
                    {
                        // Entries without an attached AvdeccConnection have nothing to update and
                        // are skipped.
                        if (connection.AvdeccConnection == null)
                        {
                            continue;
                        }

                        // The raw flags word is decoded once per connection, and MediaLocked,
                        // MediaUnlocked and StreamDataReadComplete each read their own state from
                        // it.
                        var connectionFlags = (ConnectionFlagsT)item.streamInputInfo.flags;
                        // The entry's ProbingStatus is mirrored onto its AvdeccConnection along
                        // with the flags.
                        connection.AvdeccConnection.ProbingStatus = connection.ProbingStatus;
                        connection.AvdeccConnection.MediaLocked = connectionFlags.MediaLocked();
                        connection.AvdeccConnection.MediaUnlocked = connectionFlags.MediaUnlocked();
                        connection.AvdeccConnection.StreamDataReadComplete = connectionFlags.StreamDataReadComplete();                        
                    }
                };

            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the caller never sees an exception from
                // this update.
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// The dictionaries are concurrent, but the List values are not, so the methods here take
        /// SyncRoot before reading them.
        /// </summary>
        IDictionary<ulong,List<AvdeccConnection>> _talkerConnections = new ConcurrentDictionary<ulong, List<AvdeccConnection>>();
        IDictionary<ulong, List<AvdeccConnection>> _listenerConnections = new ConcurrentDictionary<ulong, List<AvdeccConnection>>();
        /// <summary>
        /// Cursor for StartAsync: only keys greater than this value are recalculated, and null
        /// means every key.
        /// </summary>
        ulong? _lastProcessedTalkerIdToDriveChange = null;

        public override string ToString()
        {
            // Builds one line per connection in the talker map, without taking SyncRoot. The AECP
            // part shows "has responded" when rcvdCmdResp is set; otherwise it shows the current
            // command's name, its numeric value and the attempt count.
            return string.Join("\n",
                _talkerConnections.SelectMany(x => x.Value.Select(y =>
                        $"talker: {PrettyStringHelpers.FormatAs64bitHex(x.Key)}. listener: {PrettyStringHelpers.FormatAs64bitHex(y.ListenerEntityId)}, talkerStreamIndex: {y.TalkerStreamIndex}, listenerStreamIndex: {y.ListenerStreamIndex}, count: {y.ConnectionCount} flags: {y.ConnectionFlags} status: {y.ProbingStatus} AECPStatus: [{(y.rcvdCmdResp ? "has responded" : $"Sent Command: {y.currentAecpCommandType?.CommandName} - {(int)y.currentAecpCommandType!} drops: {y.Attempt}")}]")));
        }

        private readonly object _syncRoot = new();
        public object SyncRoot => _syncRoot;

        public ICollection<IAvdeccConnection> ReadDataForTalkerIds(ICollection<ulong> talkerIds)
        {
            // Each id takes the lock separately, so the combined result is not one snapshot across
            // ids. Duplicate ids repeat their connections in the result.
            return talkerIds.SelectMany(Selector).ToList();

            IEnumerable<IAvdeccConnection> Selector(ulong talkerEntityId)
            {
                lock (SyncRoot)
                {
                    List<AvdeccConnection>? connections = default(List<AvdeccConnection>?);
                    // An id of 0 acts as a wildcard: the list holds every connection of every
                    // talker, so {0} returns the whole talker map.
                    if (talkerEntityId > 0)
                    {
                        this._talkerConnections.TryGetValue(talkerEntityId, out connections);
                    }
                    else
                    {
                        connections = (from c in this._talkerConnections
                                       from cc in c.Value
                                       select cc).ToList();
                    }
                    // ConvertAll builds a new list, and an unknown id gives an empty one.
                    var returnVal = connections?.ConvertAll(IAvdeccConnection (x) => x) ?? new List<IAvdeccConnection>();
                    return returnVal!;
                }
            }
        }

        public ICollection<IAvdeccConnection> ReadDataForTalkerIdAndStreamIndex(ulong talkerEntityId, ushort streamIndex)
        {
            lock (SyncRoot)
            {
                List<AvdeccConnection>? connections = default(List<AvdeccConnection>?);


                this._talkerConnections.TryGetValue(talkerEntityId, out connections);


                if (connections == null)
                {
                    return Array.Empty<IAvdeccConnection>();
                }

                // Matches the given index against ListenerStreamIndex within the talker's list.
                return connections.Where(x =>
                        x.TalkerEntityId == talkerEntityId
                        && x.ListenerStreamIndex == streamIndex)
                    .ToList<IAvdeccConnection>();
            }
        }

        public ICollection<IAvdeccConnection> ReadDataByListenerStreamIndex(uint listenerStreamIndex)
        {
            lock (SyncRoot)
            {
                // Searches every listener's list, so matches can come from any listener entity.
                return this._listenerConnections
                    .SelectMany(x => x.Value.Where(listenerStreamIndexCheck))
                    .Select(IAvdeccConnection (x) => x)
                    .ToList();

                bool listenerStreamIndexCheck(AvdeccConnection x)
                {
                    return x.ListenerStreamIndex == listenerStreamIndex;
                }
            }
        }

        public ICollection<IAvdeccConnection> ReadDataForTalkerAndListenerIds(ulong talkerEntityId,
            ulong listenerEntityId)
        {
            lock (SyncRoot)
            {
                List<AvdeccConnection>? connections = default(List<AvdeccConnection>?);

                this._talkerConnections.TryGetValue(talkerEntityId, out connections);
                if (connections == null)
                {
                    return Array.Empty<IAvdeccConnection>();
                }

                // Uses the talker index first, then keeps only connections whose listener equals
                // listenerEntityId.
                return connections.Where(x =>
                        x.TalkerEntityId == talkerEntityId
                        && x.ListenerEntityId == listenerEntityId)
                    .ToList<IAvdeccConnection>();
            }
        }

        public ICollection<IAvdeccConnection> ReadDataForListenerIds(ICollection<ulong> listenerIds)
        {
            // Same per-id locking as ReadDataForTalkerIds, but 0 is an ordinary key here, and an
            // unknown id contributes nothing.
            return listenerIds.SelectMany(Selector).ToList();

            IEnumerable<IAvdeccConnection> Selector(ulong listenerEntityId)
            {
                lock (SyncRoot)
                {
                    List<AvdeccConnection>? connections = default(List<AvdeccConnection>?);
                    this._listenerConnections.TryGetValue(listenerEntityId, out connections);

                    if (connections == null)
                    {
                        return Array.Empty<IAvdeccConnection>();
                    }

                    return connections.ConvertAll(IAvdeccConnection (x) => x);
                }
            }

        }

        /// <summary>
        /// The stream index parameter comes before the entity id, the reverse of the other two-key
        /// lookups.
        /// </summary>
        public ICollection<IAvdeccConnection> ReadDataForListenerIdAndStreamIndex(uint listenerStreamIndex, ulong listenerEntityId)
        {
            lock (SyncRoot)
            {
                List<AvdeccConnection>? connections = default(List<AvdeccConnection>?);
                this._listenerConnections.TryGetValue(listenerEntityId, out connections);


                if (connections == null)
                {
                    return Array.Empty<IAvdeccConnection>();
                }

                return connections.Where(x =>
                        x.ListenerEntityId == listenerEntityId
                        && x.ListenerStreamIndex == listenerStreamIndex)
                    .ToList<IAvdeccConnection>();
            }
        }
    }
}
