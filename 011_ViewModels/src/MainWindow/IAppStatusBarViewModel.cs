/*
 * Status bar data: network interface status, app state service, import-dialog flag, and applying
 * text with its visibility.
 */
using ViewModels.NetworkInterface;
using ViewModels.Services.Interfaces;

namespace ViewModels.MainWindow;

public interface IAppStatusBarViewModel
{
	INetworkInterfaceStatusViewModel NetworkInterfaceStatusVM { get; }
	IMainAppStateService AppState { get; }

	bool IsImportDialogOpen { get; }
	string ApplyingText { get; }
	bool IsApplyingVisible { get; }
}
