/*
 * Event data for a change to the online connections, carrying them as a read-only collection.
 */
namespace Model.StreamConnections;

using System.Collections.Generic;

public class OnlineStreamConnectionsCollectionChangedEventArgs : System.EventArgs
{
	readonly IReadOnlyCollection<OnlineStreamConnection> mConnections;

	public IReadOnlyCollection<OnlineStreamConnection> Connections
	=> mConnections;
}
