namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Represents result of the MainWindowClosingWarningDialog.
/// </summary>
public enum MainWindowClosingWarningResult
{
	/// <summary>
	/// Closing action of the main window is cancelled.
	/// </summary>
	CancelClosing,

	/// <summary>
	/// User wants to close the main window.
	/// </summary>
	CloseWindow
}
