namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Represents view model of dialog with information about new configuring entity being in different clock domain.
/// </summary>
public interface IDifferentClockDomainsDialogViewModel
{
	/// <summary>
	/// Gets or sets value determining that user doesn't want to show this dialog again.
	/// </summary>
	bool IsDontShowAgainChecked
	{
		// When true, this dialog should not be shown again for a clock domain mismatch.
		get;
		set;
	}
}
