/*
 * Offline mode teaching tip with an asynchronous try-it-out command plus dismiss and remind-later
 * commands.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;
public interface ITeachingTipOfflineModeViewModel : ITeachingTipViewModel
{
    IAsyncRelayCommand TryItOutCommand { get; }
    IRelayCommand DismissCommand { get; }
    IRelayCommand RemindLaterCommand { get; }
}
