namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Represents common buttons.
/// </summary>
public enum CommonDialogButtons
{
	/// <summary>
	/// Yes button
	/// </summary>
	Yes,

	/// <summary>
	/// No button
	/// </summary>
	No,

	/// <summary>
	/// Cancel button
	/// </summary>
	Cancel,

	/// <summary>
	/// Ok button
	/// </summary>
	Ok,

	/// <summary>
	/// Apply button
	/// </summary>
	Apply
};
