namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Implemented by dialog view models that need cleanup once their dialog has closed.
/// </summary>
public interface IOnDialogClosed
{
	/// <summary>
	/// Called when the dialog has been closed.
	/// </summary>
	void OnDialogClosed();
}
