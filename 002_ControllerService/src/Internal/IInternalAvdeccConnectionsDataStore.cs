/*
 * Extends the AVDECC connections store with internal lookups: all connections of a listener
 * entity, or those of a talker entity, either across all its streams or for one stream index.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using System.Collections.Generic;

namespace ControllerService.Internal
{
	public interface IInternalAvdeccConnectionsDataStore : IAvdeccConnectionsDataStore
	{
		ICollection<IAvdeccConnection> GetListenerConnections(ulong listenerEntityId);
		ICollection<IAvdeccConnection> GetTalkersStreamConnections(ulong talkerEntityId, ushort streamIndex);
		ICollection<IAvdeccConnection> GetTalkersStreamConnections(ulong talkerEntityId);
	}
}
