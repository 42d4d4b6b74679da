namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Represents mode how toggle main window tabs by hot key.
/// </summary>
public enum MainWindowTabToggleDirection
{
	/// <summary>
	/// Forward moves to the next tab and Reverse to the previous one.
	/// </summary>
	Forward,
	Reverse
}
