/*
 * Declares INavigliBaseDialogViewModel as an interface with no members, so implementers owe
 * nothing.
 */
namespace ViewModels.DialogsAndWindows;

public interface INavigliBaseDialogViewModel;
