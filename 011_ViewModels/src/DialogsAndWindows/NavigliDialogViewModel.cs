using ViewModels.DialogsAndWindows.Interfaces;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// The dialog view model that INavigliDialogBuilder builds and hands to the button handlers.
/// </summary>
public class NavigliDialogViewModel : NavigliBaseDialogViewModel, INavigliDialogViewModel;
