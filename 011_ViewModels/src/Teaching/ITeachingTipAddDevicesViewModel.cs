/*
 * Teaching tip view model for adding devices, offering dismiss and remind-later commands.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipAddDevicesViewModel : ITeachingTipViewModel
{
    IRelayCommand DismissCommand { get; }
    IRelayCommand RemindLaterCommand { get; }
}
