/*
 * Contract for a firmware upgrade dialog tied to one device. It reports progress as text and as an
 * integer, and exposes flags for running, abort and close-only states. It offers start, abort and
 * close commands, plus a handler that receives the window's closing event arguments.
 */
using CommunityToolkit.Mvvm.Input;

using ViewModels.CommonObservables;

namespace ViewModels.DialogsAndWindows;
public interface IFirmwareUpgradeDialogViewModel
{
    ObservableDevice Device { get; }
    string Progress { get; }
    int ProgressValue { get; }
    bool IsRunning { get; }
    bool CanAbort { get; }
    bool CanOnlyClose { get; }
    IRelayCommand CloseCommand { get; }
    IRelayCommand AbortCommand { get; }
    IAsyncRelayCommand<object?> StartCommand { get; }
    void OnClosing(object sender, System.ComponentModel.CancelEventArgs e);
}
