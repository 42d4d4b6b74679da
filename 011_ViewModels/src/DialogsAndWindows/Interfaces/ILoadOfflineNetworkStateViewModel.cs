using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.ComponentModel;
using ViewModels.Import;

namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Dialog for choosing devices from a saved network state to apply to the offline network.
/// </summary>
public interface ILoadOfflineNetworkStateViewModel
{
	/// <summary>
	/// Current devices sorting index.
	/// </summary>
	int SortingIndex { get; set; }

	/// <summary>
	/// Current devices sorting direction.
	/// </summary>
	ListSortDirection SortingDirection { get; set; }

	/// <summary>
	/// Collection of devices from saved network state that can be applied.
	/// </summary>
	List<SavedDevice> Devices { get; }

	/// <summary>
	/// Command to apply selected devices to offline network.
	/// </summary>
	IAsyncRelayCommand ApplyCommand { get; }

	/// <summary>
	/// Command to close the dialog.
	/// </summary>
	IRelayCommand CloseCommand { get; }
}
