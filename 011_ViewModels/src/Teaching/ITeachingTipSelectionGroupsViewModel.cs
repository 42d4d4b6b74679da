/*
 * Teaching tip for selection groups, exposing dismiss and remind-later commands.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipSelectionGroupsViewModel : ITeachingTipViewModel
{
    IRelayCommand DismissCommand { get; }
    IRelayCommand RemindLaterCommand { get; }
}
