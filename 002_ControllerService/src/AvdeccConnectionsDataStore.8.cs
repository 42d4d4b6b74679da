/*
 * Answers read-only queries about stored connections by looking up per-entity collections keyed by
 * listener or talker entity id. An id absent from its index means no connections, so each query
 * then returns false or an empty dictionary. The virtual-listener query also consults the entities
 * data store to decide which listeners count.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using ControllerService.Internal;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;


namespace ControllerService
{
    public partial class AvdeccConnectionsDataStore : IInternalSingleAvdeccConnectionsDataStore
	{
		/// <summary>
		/// Only the listener's id and stream index are compared, so a connection from any talker on
		/// that stream yields true.
		/// </summary>
		public bool HasConnection(Entity listenerEntity, ulong streamIndex)
		{
			if (_connectionsByListenerEntityId.TryGetValue(listenerEntity.EntityId, out var connections))
			{
				foreach (var connection in connections)
				{
					if(connection.ListenerStreamIndex == streamIndex)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Matches entity ids only, so a connection between any stream pair of the two entities
		/// counts.
		/// </summary>
		public bool HasConnection(Entity talkerEntity, Entity listenerEntity)
		{
			if (_connectionsByListenerEntityId.TryGetValue(listenerEntity.EntityId, out var connections))
			{
				foreach (var connection in connections)
				{
					if (connection.TalkerEntityId == talkerEntity.EntityId)
					{
						return true;
					}
				}
			}

			return false;
		}

		public IReadOnlyDictionary<ulong, List<AvdeccConnection>> GetVirtualListenerConnectionsFromTalker(ulong talkerEntityId)
		{
			var virtualListenerEntityIds = _connectionsByListenerEntityId.Where(kvp =>
				{
					// Listener ids with no entity in the entities store are excluded.
					var entity = _entitiesDataStore.GetEntity(kvp.Key);
					if (entity is null)
						return false;

					return entity.IsVirtual;
				}
			);

			var connectionsFromTalkerToVirtualListeners = virtualListenerEntityIds.Where(x => x.Value.Any(y => y.TalkerEntityId == talkerEntityId));

			// Each value is the listener's full connection list, which may include connections
			// from other talkers, and the same list objects are returned rather than copies.
			return connectionsFromTalkerToVirtualListeners.ToDictionary(x => x.Key, x => x.Value);
		}

		public bool IsTalkerConnected(AvdeccConnection avdeccConnection)
		{
			if (!_connectionsByTalkerEntityId.TryGetValue(avdeccConnection.TalkerEntityId, out var listenersList))
			{
				return false;
			}

			// An element whose Index equals the connection's TalkerStreamIndex means that talker
			// stream has an entry.
			var talkerStream = listenersList.FirstOrDefault(talkerStream => talkerStream.Index == avdeccConnection.TalkerStreamIndex);

			return talkerStream is not null;
		}

		public bool IsListenerConnected(AvdeccConnection avdeccConnection)
		{
			if (!_connectionsByListenerEntityId.TryGetValue(avdeccConnection.ListenerEntityId, out var connections))
			{
				return false;
			}

			var listenerStream = connections.FirstOrDefault(listenerStream => listenerStream.ListenerStreamIndex == avdeccConnection.ListenerStreamIndex);

			return listenerStream is not null;
		}
	}
}
