namespace ViewModels.MessageCenter;

/// <summary>
/// Represents period of logs to export.
/// </summary>
public enum LogsExportingPeriod
{
	/// <summary>
	/// AllTimes exports every log entry; the other values limit export to a recent period.
	/// </summary>
	AllTimes,
	Day,
	Week,
	Month
}
