using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

/// <summary>
/// Diagonal connection contextual teaching tip.
/// </summary>
public interface ITeachingTipDiagonalConnectionViewModel : ITeachingTipViewModel
{
    IRelayCommand DismissCommand { get; }
    IRelayCommand RemindLaterCommand { get; }
}
