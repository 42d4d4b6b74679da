/*
 * Fluent builder for dialog view models: every setter returns the builder so calls chain, and
 * Build produces the INavigliDialogViewModel. It configures a template, size limits, a tag, title,
 * content, the primary, secondary and cancel buttons, an optional text box, and closing
 * prevention. Content and the text box's initial text can come from factories that receive the
 * dialog view model and an ILocalizationService.
 */
using System;
using System.Threading.Tasks;
using ViewModels.Services.Interfaces;

namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Represents builder of dialog view models.
/// </summary>
public interface INavigliDialogBuilder
{
	INavigliDialogBuilder UseEntityLockedDialogTemplate();
	/// <summary>
	/// When forceDetails is omitted, it defaults to false.
	/// </summary>
	INavigliDialogBuilder UseOperationFailedDialogTemplate(Exception ex, bool forceDetails = false);

	INavigliDialogBuilder SetWidth(double width);
	INavigliDialogBuilder SetMaxWidth(double maxWidth);
	INavigliDialogBuilder SetMinHeight(double minHeight);
	INavigliDialogBuilder SetMaxHeight(double maxHeight);
	INavigliDialogBuilder SetTag(string tag);

	INavigliDialogBuilder SetTitle(string title);
	/// <summary>
	/// The title can be given as literal text or as a resource key. Content and each button's text
	/// follow the same pattern.
	/// </summary>
	INavigliDialogBuilder SetTitleResourceKey(string titleResourceKey);

	INavigliDialogBuilder SetContent(object content);
	INavigliDialogBuilder SetContent(Func<NavigliDialogViewModel, ILocalizationService, object> contentFactoryDelegate);
	INavigliDialogBuilder SetContentResourceKey(string contentResourceKey);

	INavigliDialogBuilder SetPrimaryButtonText(string primaryButtonText);
	/// <summary>
	/// This overload takes its text from the CommonDialogButtons set instead of a literal string.
	/// The secondary and cancel buttons have the same overload.
	/// </summary>
	INavigliDialogBuilder SetPrimaryButtonText(CommonDialogButtons commonButton);
	INavigliDialogBuilder SetPrimaryButtonResourceKey(string primaryButtonResourceKey);
	INavigliDialogBuilder SetPrimaryButtonHotKeyDisbaled();
	INavigliDialogBuilder SetPrimaryButtonDisabled();
	INavigliDialogBuilder SetPrimaryButtonCommand(Action<NavigliDialogViewModel> primaryAction);
	/// <summary>
	/// Each button takes either a synchronous Action or an async Func returning Task. Both receive
	/// the NavigliDialogViewModel.
	/// </summary>
	INavigliDialogBuilder SetPrimaryButtonCommand(Func<NavigliDialogViewModel, Task> primaryAsyncAction);

	INavigliDialogBuilder SetSecondaryButtonText(string secondaryButtonText);
	INavigliDialogBuilder SetSecondaryButtonText(CommonDialogButtons commonButton);
	INavigliDialogBuilder SetSecondaryButtonResourceKey(string secondaryButtonResourceKey);
	INavigliDialogBuilder SetSecondaryButtonDisabled();
	INavigliDialogBuilder SetSecondaryButtonCommand(Action<NavigliDialogViewModel> secondaryAction);
	INavigliDialogBuilder SetSecondaryButtonCommand(Func<NavigliDialogViewModel, Task> secondaryAsyncAction);

	INavigliDialogBuilder SetCancelButtonText(string cancelButtonText);
	INavigliDialogBuilder SetCancelButtonText(CommonDialogButtons commonButton);
	INavigliDialogBuilder SetCancelButtonResourceKey(string cancelButtonResourceKey);
	INavigliDialogBuilder SetCancelButtonHotKeyDisbaled();
	INavigliDialogBuilder SetCancelButtonDisabled();
	INavigliDialogBuilder SetCancelButtonCommand(Action<NavigliDialogViewModel> cancelAction);
	INavigliDialogBuilder SetCancelButtonCommand(Func<NavigliDialogViewModel, Task> cancelAsyncAction);

	INavigliDialogBuilder SetTextBox();
	INavigliDialogBuilder SetTextBox(Func<NavigliDialogViewModel, ILocalizationService, string> initialTextBoxContentBuilder);
	/// <summary>
	/// The handler receives the dialog view model and a string from the text box.
	/// </summary>
	INavigliDialogBuilder SetTextBoxHandler(Action<NavigliDialogViewModel, string> textBoxTextChangedHandler);

	INavigliDialogBuilder PreventClosing();

	/// <summary>
	/// Builds the dialog view model.
	/// </summary>
	INavigliDialogViewModel Build();
}
