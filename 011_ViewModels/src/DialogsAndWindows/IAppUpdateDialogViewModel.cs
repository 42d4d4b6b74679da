/*
 * Exposes the app update dialog's response, which may be null.
 */
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;
public interface IAppUpdateDialogViewModel
{
    AppUpdateDialogResponse? Response { get; }
}
