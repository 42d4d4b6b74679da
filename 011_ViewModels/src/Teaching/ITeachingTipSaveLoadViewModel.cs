using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

/// <summary>
/// Save/Load general contextual teaching tip.
/// </summary>
public interface ITeachingTipSaveLoadViewModel : ITeachingTipViewModel
{
    IRelayCommand DismissCommand { get; }
    IRelayCommand RemindLaterCommand { get; }
}
