/*
 * Declares IFirmwareUpgradeDialogService as an interface that defines no members for implementers.
 */
namespace ViewModels.Services.Interfaces.Dialogs;

public interface IFirmwareUpgradeDialogService;
