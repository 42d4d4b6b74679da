/*
 * Contract for showing dialogs from a view model instance, from a builder delegate, or by view
 * model type with an optional setup action, each with an optional parent tag and an object result.
 */
using System;
using System.Threading.Tasks;
using ViewModels.DialogsAndWindows.Interfaces;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface INavigliDialogService
{
    Task<object?> ShowDialog(INavigliDialogViewModel viewModel, string? parentTag = null);
    Task<object?> ShowDialog(Func<INavigliDialogBuilder, INavigliDialogViewModel> buildingDelegate, string? parentTag = null);
    /// <summary>
    /// Because setup is typed on T, it can reach members of the concrete view model beyond
    /// INavigliDialogViewModel.
    /// </summary>
    Task<object?> ShowDialog<T>(string? parentTag = null, Action<T>? setup = null) where T : INavigliDialogViewModel;

    void CloseDialog(INavigliDialogViewModel viewModel);

    INavigliDialogBuilder GetViewModelBuilder();
}
