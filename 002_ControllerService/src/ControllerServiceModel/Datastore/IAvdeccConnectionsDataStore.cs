using System.Collections.Generic;
using ControllerServiceModel.Datastore.Model;


namespace ControllerServiceModel.Datastore
{
	/// <summary>
	/// Read-only queries over connections, keyed by talker and listener entity ids.
	/// </summary>
	public interface IAvdeccConnectionsDataStore
	{
        /// <summary>
		/// Check if a listener stream has an active connection. 
		/// </summary>
        /// <param name="listenerEntity">The entity to check</param>
		/// <param name="streamIndex">Index of the listener stream</param>
		public bool HasConnection(Entity listenerEntity, ulong streamIndex);
        /// <summary>
		/// Check if a listener entity and talker entity is connected
		/// </summary>
        /// <param name="talkerEntity">The talker entity to check</param>
        /// <param name="listenerEntity">The listener entity to check</param>
		public bool HasConnection(Entity talkerEntity, Entity listenerEntity);
		/// <summary>
		/// Returns virtual listener entity ids mapped to their connection lists, for listeners with
		/// at least one connection from the given talker. Empty when none match.
		/// </summary>
		public IReadOnlyDictionary<ulong, List<AvdeccConnection>> GetVirtualListenerConnectionsFromTalker(ulong talkerEntityId);
		/// <summary>
		/// Checks if the talker expressed in the connection given is connected to any listener
		/// </summary>
		public bool IsTalkerConnected(AvdeccConnection avdeccConnection);
		/// <summary>
		/// Checks if the listener expressed in the connection given is connected to any talker
		/// </summary>
		public bool IsListenerConnected(AvdeccConnection avdeccConnection);
	}
}
