using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;

namespace ViewModels.DialogsAndWindows;

/// <summary>
/// Implementation of the <see cref="IRemoveAllStreamConnectionsDialogViewModel"/> interface, containing the properties and
/// methods to handle the <see cref="CommonBaseDialog"/>.
/// </summary>
public class RemoveAllStreamConnectionsDialogViewModel(IMainAppStateService appStateService)
    : NavigliBaseDialogViewModel, IRemoveAllStreamConnectionsDialogViewModel
{
    #region Private fields

    /// <summary>
    /// This is captured once from the primary constructor parameter, and the readonly field cannot
    /// be reassigned after construction.
    /// </summary>
    private readonly IMainAppStateService _appStateService = appStateService;

    #endregion //  Private fields
}
