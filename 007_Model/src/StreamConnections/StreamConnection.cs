/*
 * Connection record with id, type, optional error, streaming flag, and talker and listener stream
 * indexes.
 */
namespace Model.StreamConnections;

public readonly record struct StreamConnectionId;

public record StreamConnection(
	StreamConnectionId Id,
	StreamConnectionType StreamType,
	StreamConnectionErrorType? Error,
	bool IsStreaming,
	uint TalkerStreamIndex,
	uint ListenerStreamIndex);

public enum StreamConnectionUpdatedType
{
}
