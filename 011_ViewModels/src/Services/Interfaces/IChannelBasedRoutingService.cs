/*
 * Contract for reading and changing channel connections between talker and listener entities, with
 * an event raised when the connections change.
 */
using Model.Controller;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces
{

	public interface IChannelBasedRoutingService
	{
		IReadOnlyList<ChannelConnection> GetConnectionsForListener(EntityId listenerEntitiyId);
		event EventHandler<ChannelConnectionsChangedEventArgs> ChannelConnectionsChanged;

		/// <summary>
		/// Connects one talker to many listeners; the dictionary pairs listener cluster indexes
		/// with talker cluster indexes.
		/// </summary>
		Task CreateChannelConnections(
			EntityId talker,
			IEnumerable<EntityId> listeners,
			IDictionary<int, int> listenerClustersToTalkerClustersConnections);

		Task RemoveChannelConnections(
			IEnumerable<EntityId> listeners,
			IEnumerable<int> clusterIndexes);

	}
}
