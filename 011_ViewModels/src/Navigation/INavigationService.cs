/*
 * Navigation contract: exposes the selected tab, accepts navigation requests, and raises
 * TabChanged and NavigationRequested events.
 */
using System;

namespace ViewModels.Navigation;

public interface INavigationService
{
	IAppTab SelectedTab { get; }

	event EventHandler<TabChangedEventArgs> TabChanged;
	void Navigate(NavigationRequest request);
	void NotifyTabChanged(IAppTab appTab);

	public event EventHandler<NavigationRequestedEventArgs> NavigationRequested;
}
