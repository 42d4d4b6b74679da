/*
 * Event data naming one online stream connection and the kind of update applied to it.
 */
namespace Model.StreamConnections;

using Model.Controller;

public class OnlineStreamConnectionUpdatedEventArgs : System.EventArgs
{
	readonly OnlineStreamConnection mStreamConnection;
	readonly StreamConnectionUpdatedType mUpdateType;

	public OnlineStreamConnection StreamConnection
	=> mStreamConnection;

	public StreamConnectionUpdatedType UpdateType
	=> mUpdateType;
}
