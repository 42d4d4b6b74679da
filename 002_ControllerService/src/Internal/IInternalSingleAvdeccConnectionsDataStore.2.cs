/*
 * Extends the internal connections store with setters that inject its connections provider,
 * stream-info store, AVB interface provider and counters store, plus an event for entities going
 * offline.
 */
using ControllerServiceModel.Datastore;
using System;

namespace ControllerService.Internal
{
	public partial interface IInternalSingleAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore
	{
		/// <summary>
		/// Its signature matches EventHandler&lt;bool&gt;, so it can be subscribed directly to an
		/// online-status event.
		/// </summary>
		void OnOnlineStatusChanged(object sender, bool isOnline);
		void SetConnectionsProvider(IAvdeccConnectionsProvider connectionsProvider);
		void SetStreamInfoDataStore(IAvdeccStreamInfoDataStore streamInfoDataStore);
		void SetAvbInterfaceInfoProvider(IAvbInterfaceInfoProvider avbInterfaceInfoProvider);
		void SetCountersDatastore(IAvdeccCountersDataStore countersDataStore);

		event EventHandler<ConnectionDataStoreEntityOfflineEventArgs> EntityOffline;
	}
}
