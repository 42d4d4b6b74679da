/*
 * Declares internal connection data-store contracts. The first adds lookup of every connection for
 * one listener entity. The second also receives online-status changes and has its connections
 * provider and stream-info store set through injector methods rather than in a constructor.
 */
using ControllerService.Datastore;
using ControllerService.Datastore.Model;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using static ControllerService.Datastore.Model.IAvdeccConnection;

namespace ControllerService.Internal
{
	internal interface IInternalAvdeccConnectionsDataStore : IAvdeccConnectionsDataStore
	{
		ICollection<IAvdeccConnection> GetListenerConnections(UInt64 listenerEntityId);
	}

	internal interface IInternalSingleAvdeccConnectionsDataStore : IInternalAvdeccConnectionsDataStore
	{
		void OnOnlineStatusChanged(object sender, bool isOnline);

		#region Injector

		void SetConnectionsProvider(IAvdeccConnectionsProvider connectionsProvider);
		void SetStreamInfoDataStore(IAvdeccStreamInfoDataStore streamInfoDataStore);

		#endregion Injector
	}
}
