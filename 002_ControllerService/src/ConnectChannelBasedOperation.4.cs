/*
 * Finishes a channel-based connect by reworking the channel mappings of each connected listener,
 * reprogramming the talker, and then storing every entity configuration. The configurations are
 * read from the redundant entities controller, changed in place per entity, and written back keyed
 * by entity id at the end. When a listener's mapping list does not reference its configured
 * stream, the mappings are regrouped by cluster and renumbered. They are then trimmed or padded to
 * the channel count the listener's free input streams offer, and one listener connection is added
 * per chunk. The talker is then disconnected and reconnected with the listener's mappings, and the
 * listener's inactive connections are cleared.
 */
using ControllerService.ChannelBased;
using ControllerService.Interfaces;
using ControllerServiceModel.DataLayer;
using ControllerService.ProtocolOperation;
using System;
using System.Collections.Generic;
using System.Linq;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel;

namespace ControllerService
{
    public partial class ConnectChannelBasedOperation
    {
        /// <summary>
        /// Programs the listener channel mappings on the talker, then stores the resulting entity configurations.
        /// </summary>
        private void CompleteOperation(IAvdeccEntity talker, IEnumerable<IAvdeccEntity> listeners, List<IConnectChannelsStrategy> strategies, IDictionary<uint, uint> listenerToTalkerClusterIndexes)
        {
            // Only a talker in TalkerState can be completed; any other state leaves every
            // configuration untouched and nothing is stored.
            var talkerState = talker.State as TalkerState;
            if (talkerState == null)
            {
                return;
            }

            var currentConfigs = _redundantAvdeccEntitiesController.EntityConfigurations;
            // The talker's configuration is written into the shared map first so the final store
            // includes it even if no listener is processed.
            currentConfigs[talker] = talkerState.EntityConfiguration;

            foreach (var strategy in strategies)
            {
                foreach (var listener in listeners)
                {
                    // Listeners not in ListenerState are skipped without touching their
                    // configuration.
                    if (listener.State is not ListenerState listenerState)
                    {
                        continue;
                    }

                    // Collects the listener ids of the talker's active connections whose talker id
                    // is this talker's own id.
                    var activeListeners = talkerState.ActiveConnections.Where(connection => connection.TalkerEntityId == talkerState.EntityId).Select(id => id.ListenerEntityId);

                    // skip if listener is not connected
                    if (!activeListeners.Contains(listener.EntityId))
                    {
                        continue;
                    }

                    var config = currentConfigs[listener];

                    // Stream indexes of inactive connections count as free, so their streams can
                    // be reused below.
                    var inactiveListenerStreams = listenerState.InactiveConnections.Select(connection => connection.ListenerStreamIndex);

                    // Usable streams are the listener inputs on AVB interface 0 that are either
                    // unconnected or held by an inactive connection.
                    var inputStreams = listener.InputStreams.Where(stream => (!stream.IsConnected || inactiveListenerStreams.Contains(stream.Index)) && stream.AvbInterfaceIndex == 0);

                    // Mappings are rebuilt only when none of them points at the configured
                    // stream's index; otherwise the existing mappings go to the talker unchanged.
                    if (!config.ListenerConfiguration.ChannelMappings.Any(x => x.StreamIndex == config.ListenerConfiguration.Stream.Index))
                    {
                        // This list keeps one entry per mapping, so a cluster with several
                        // channels appears several times and its length is the mapping count.
                        var clustersInStream = config.ListenerConfiguration.ChannelMappings.Select(x => x.ClusterIndex).ToList();
                        var streamInfo = config.ListenerConfiguration.Stream;
                        var clusterMap = new Dictionary<AudioClusterDynamic, List<ChannelMapping>>();

                        // determine clusters that exist in stream.
                        var streamClusters = listenerToTalkerClusterIndexes.Where(kvp => clustersInStream.Contains(kvp.Value)).OrderBy(kvp => kvp.Value);

                        // find what talker streams need to be connected.
                        var talkerStreams = streamClusters.Select(kvp => talkerState.EntityConfiguration.TalkerConfiguration.Inputs.First(c => c.Cluster.Index == kvp.Value));
                        // For each talker input, every line is matched to the stream mapping whose
                        // cluster offset equals the line offset plus the input's cluster offset
                        // and whose cluster index matches, and matches are grouped by the line's
                        // cluster.
                        foreach (var stream in talkerStreams)
                        {
                            foreach (var line in stream.Lines)
                            {
                                var map = streamInfo.ChannelMappings.First(m => m.ClusterOffset == line.ClusterOffset + stream.Cluster.Offset && m.ClusterIndex == line.ClusterIndex);

                                if (!clusterMap.TryGetValue(line.Cluster, out var mapping))
                                {
                                    clusterMap[line.Cluster] = mapping = new();
                                }

                                mapping.Add(map);
                            }
                        }

                        // A grouping count that differs from the mapping count triggers a rebuild
                        // grouped by each existing mapping's own cluster.
                        if (clusterMap.Count != clustersInStream.Count)
                        {
                            var testClusterMap = new Dictionary<AudioClusterDynamic, List<ChannelMapping>>();

                            foreach (var mapping in config.ListenerConfiguration.ChannelMappings)
                            {
                                if (!testClusterMap.TryGetValue(mapping.Cluster, out var maps))
                                {
                                    testClusterMap.Add(mapping.Cluster, maps = new());
                                }

                                // First throws if no talker input or line has the mapping's
                                // cluster offset.
                                maps.Add(talkerState.EntityConfiguration.TalkerConfiguration.Inputs.First(c => c.ClusterOffset == mapping.ClusterOffset).Lines.First(l => l.ClusterOffset == mapping.ClusterOffset));
                            }

                            clusterMap = testClusterMap;
                        }
                        
                        // The sorted local indexes are captured here, before the renumbering below
                        // overwrites them.
                        var mapArray = clusterMap.Values.SelectMany(v => v).Select(c => c.LocalIndex).Order().ToArray();
                        var channelMappings = (from cluster in clusterMap
                                               from map in cluster.Value
                                               orderby map.ChannelIndex
                                               select map).ToList();
                        // Renumbers in channel order; channel indexes 5, 2 and 7 get local indexes
                        // 1, 0 and 2.
                        for (var i = 0; i < channelMappings.Count; i++)
                        {
                            channelMappings[i].LocalIndex = (ushort)i;
                        }

                        config.ListenerConfiguration.ChannelMappings = channelMappings;

                        // ensure listener config channelconnection * channelsperstream is == to the required amount of channels otherwise the channel mappings will be incorrect, any remaining connections should be left unconnected
                        var channelCount = inputStreams.Count() * listenerState.ChannelConnectionCount;
                                    
                        if (channelCount != mapArray.Length)
                        {
                            // Builds one talker-to-listener connection per mapping, ordered by the
                            // new local index.
                            var clusterArray = clusterMap.SelectMany(kvp => kvp.Value).OrderBy(cluster => cluster.LocalIndex).Select(cluster => new ChannelConnection(talkerState.EntityConfiguration.EntityId, config.ListenerEntityId, ((RelativeChannelMapping)cluster).ClusterIndex, cluster.ChannelIndex)).ToList();
                            // Surplus channels are dropped from the end of the sorted array.
                            if (mapArray.Length > channelCount)
                            {
                                mapArray = mapArray.Take(channelCount).ToArray();
                            }
                            else
                            {
                                // Each pass appends the first nextChunk entries again; with 4
                                // channels, 8 per connection and 16 needed, length goes 4, 8, 16.
                                // An empty array stops the loop.
                                while (mapArray.Length > 0 && mapArray.Length < channelCount)
                                {
                                    var originalLength = mapArray.Length;
                                    // The chunk is the smaller of the per-connection channel count
                                    // and the current length.
                                    var nextChunk = listenerState.ChannelConnectionCount > mapArray.Length ? mapArray.Length : listenerState.ChannelConnectionCount;
                                    mapArray = [.. mapArray, .. mapArray[..nextChunk]];
                                    // Reorders channels by where their value first appears in the
                                    // connection list, so duplicates sit next to their originals.
                                    Array.Sort(mapArray, (first, second) =>
                                    {
                                        return clusterArray.FindIndex(c => c.listenerChannel == first).CompareTo(clusterArray.FindIndex(c => c.listenerChannel == second));
                                    });
                                    for (var i = 0; i < nextChunk; i++)
                                    {
                                        // New connections cycle through the mappings in local
                                        // index order, wrapping with the modulo on the total
                                        // mapping count.
                                        var source = clusterMap.SelectMany(kvp => kvp.Value).OrderBy(cluster => cluster.LocalIndex).ElementAt(i % clusterMap.Sum(kvp => kvp.Value.Count));
                                        clusterArray.Add(new ChannelConnection(talkerState.EntityConfiguration.EntityId, config.ListenerEntityId, ((RelativeChannelMapping)source).ClusterIndex, source.ChannelIndex));
                                        // clusterArray is indexed past its original length here,
                                        // so an entry is appended above for every appended
                                        // channel.
                                        clusterArray[originalLength + i].listenerChannel = mapArray[originalLength + i];
                                    }
                                }
                            }

                            // reduce array for chunk / active stream index retrieval
                            mapArray = mapArray[..Math.Min(channelCount, mapArray.Length)];

                            // Drops connections whose listener channel was cut from the array.
                            clusterArray = clusterArray.Where(connection => mapArray.Contains((ushort)connection.listenerChannel)).ToList();

                            // Chunks hold ChannelConnectionCount channels each, except a shorter
                            // final chunk.
                            var chunks = mapArray.Chunk(listenerState.ChannelConnectionCount).ToArray();
                            var avdeccConnections = listenerState.InactiveConnections.GetEnumerator();
                            foreach (var chunk in chunks)
                            {
                                avdeccConnections.MoveNext();
                                // Each chunk becomes one listener connection, using the stream
                                // index of the connection that carries the chunk's first channel.
                                listenerState.AddConnections([new (talkerState.EntityConfiguration.EntityId, config.ListenerEntityId, ((RelativeChannelMapping)clusterArray.First(connection => connection.listenerChannel == chunk[0])).StreamIndex, chunk)]);
                            }

                            // remove remaining connections from state since they will no longer be required.
                            listenerState.RemoveConnections(listenerState.InactiveConnections);
                        }
                    }

                    // note:  connections won't be considered active until the talker has also be signalled, since the talker may service multiple listeners at once.
                    talker.Disconnect(talkerState, config.ListenerConfiguration.Stream, config.ListenerConfiguration.ChannelMappings);
                    // The talker is reset and reprogrammed with the listener's current stream and
                    // mappings.
                    var connections = talker.Connect(talkerState, config.ListenerConfiguration.Stream, config.ListenerConfiguration.ChannelMappings);

                    // Takes a snapshot of the inactive connections before passing them to
                    // RemoveConnections.
                    var oldConnections = listenerState.InactiveConnections.ToList();
                    listenerState.RemoveConnections(oldConnections);
                }
            }

            // Configurations are rekeyed by entity id; ToDictionary throws if two entities share
            // an id.
            _redundantAvdeccEntitiesController.SetEntityConfigurations(currentConfigs.ToDictionary(kvp => kvp.Key.EntityId, kvp => kvp.Value));
        }
    }
}
