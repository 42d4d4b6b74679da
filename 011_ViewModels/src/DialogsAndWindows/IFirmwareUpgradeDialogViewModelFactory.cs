/*
 * Builds a firmware upgrade dialog view model from the dialog service, the target device and the
 * firmware bytes.
 */
using ViewModels.CommonObservables;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;
public interface IFirmwareUpgradeDialogViewModelFactory
{
    IFirmwareUpgradeDialogViewModel Create(IFirmwareUpgradeDialogService firmwareUpgradeDialogService, ObservableDevice device, byte[] content);
}
