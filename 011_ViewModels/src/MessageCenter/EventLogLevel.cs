namespace ViewModels.MessageCenter;

/// <summary>
/// Represents level of event log entry.
/// </summary>
public enum EventLogLevel
{
	/// <summary>
	/// Ordered from most to least severe; Trace is the most verbose.
	/// </summary>
	Error,
	Warning,
	Info,
	Debug,
	Trace
}
