/*
 * Pairs a StreamConnection with its talker and listener devices and a creation tick count; the id,
 * type, error and streaming state all come from that core.
 */
using Model.Controller;

namespace Model.StreamConnections;

public class OnlineStreamConnection
{
	readonly StreamConnection mCore;
	readonly IDevice mTalker, mListener;
	readonly uint mCreationTickCount;

	public StreamConnection Core
	=> mCore;

	public IDevice Talker
	=> mTalker;

	public IDevice Listener
	=> mListener;

	public uint CreationTickCount
	=> mCreationTickCount;

	public StreamConnectionId Id
	=> Core.Id;

	public StreamConnectionType StreamType
	=> Core.StreamType;

	public StreamConnectionErrorType? Error
	=> Core.Error;

	public bool IsStreaming
	=> Core.IsStreaming;

	/// <summary>
	/// Resolved by calling the talker on every read; the result is not cached.
	/// </summary>
	public IAvbOutputStream OutputStream
	=> Talker.GetOutputStream( Core.TalkerStreamIndex );

	public IAvbInputStream InputStream
	=> Listener.GetInputStream( Core.ListenerStreamIndex );
}
