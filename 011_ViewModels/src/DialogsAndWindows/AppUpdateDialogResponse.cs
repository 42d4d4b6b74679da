namespace ViewModels.DialogsAndWindows;

/// <summary>
/// State of App Update dialog.
/// </summary>
public enum AppUpdateDialogResponse
{
	/// <summary>
	/// The user's choice in the app update dialog.
	/// </summary>
	RemindMeLater,
	Download,
	Skip
}
