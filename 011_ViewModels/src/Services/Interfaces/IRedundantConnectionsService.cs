/*
 * Read-only view of connections, listener devices and talker devices, with separate events for
 * changes to the device collections and to the connection list.
 */
using System;
using System.Collections.Generic;
using ViewModels.CommonObservables;

namespace ViewModels.Services.Interfaces;

public interface IRedundantConnectionsService
{
	public event EventHandler<RedundantConnectionsDeviceListChangedEventArgs> DevicesCollectionChanged;
	public event EventHandler<RedundantConnectionsConnectionsListChangedEventArgs> ConnectionsChanged;

	public IReadOnlyCollection<ConnectionData> Connections { get; }
	public IReadOnlyCollection<ObservableDevice> Listeners { get; }
	public IReadOnlyCollection<ObservableDevice> Talkers { get; }
}
