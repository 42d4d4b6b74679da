namespace ViewModels.CommonObservables;

/// <summary>
/// Represents connection state.
/// </summary>
public enum ConnectionState
{
	/// <summary>
	/// Connection states; Unavailable and Error are distinct from a plain Disconnected.
	/// </summary>
	Connected,
	Disconnected,
	Unavailable,
	Error
}
