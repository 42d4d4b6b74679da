using System;

namespace ViewModels.Network;

/// <summary>
/// Represents view model of part of network configuration, that could be show as replacement of whole network configuration.
/// </summary>
public interface INetworkConfigurationViewModel
{
	/// <summary>
	/// Occurs when the view of derived class has been toggled (changed).
	/// </summary>
	event EventHandler ViewToggled;

	/// <summary>
	/// Gets title of derived view.
	/// </summary>
	string Title { get; }
}
