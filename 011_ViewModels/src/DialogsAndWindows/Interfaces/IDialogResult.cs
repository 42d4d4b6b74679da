namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Covariant on T, so a result of a derived type can be read as its base type.
/// </summary>
public interface IDialogResult<out T>
{
	/// <summary>
	/// Returns result from dialog.
	/// </summary>
	T DialogResult
	{
		get;
	}
}
