/*
 * Executing CloseCommand twice confirms the dialog and raises PropertyChanged only once, for
 * IsDialogConfirmed, so a repeated close notifies nothing.
 */
using ViewModels.DialogsAndWindows;

namespace DorriZo.Tests.ClientSide;

public class NavigliBaseDialogViewModelTests
{
    [Fact]
    public void CloseCommandConfirmsTheDialog_AndNotifiesOnce()
    {
        var dialog = new NavigliBaseDialogViewModel();
        var changed = new List<string?>();
        dialog.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        dialog.CloseCommand!.Execute(null);
        dialog.CloseCommand.Execute(null);

        Assert.True(dialog.IsDialogConfirmed);
        Assert.Equal([nameof(dialog.IsDialogConfirmed)], changed);
    }
}
