/*
 * Survey teaching tip offering accept, decline and remind-later commands.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipSurveyViewModel : ITeachingTipViewModel
{
    IRelayCommand AcceptCommand { get; }
    IRelayCommand DeclineCommand { get; }
    IRelayCommand RemindLaterCommand { get; }
}
