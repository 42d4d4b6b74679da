/*
 * View model for loading a saved offline network state. It lists the saved devices and offers an
 * asynchronous apply command and a close command.
 */
using System.Collections.Generic;

using CommunityToolkit.Mvvm.Input;

using Model.Import;
using ViewModels.Import;

namespace ViewModels.DialogsAndWindows;
public interface ILoadOfflineNetworkStateViewModel
{
    List<SavedDevice> Devices { get; }

    IAsyncRelayCommand ApplyCommand { get; }
    IRelayCommand CloseCommand { get; }
}
