/*
 * Combines the per-interface AVDECC views of a redundant controller into single views. Controllers
 * and entities discovered on each MAC-interface connection are gathered under m_ConnectionsLock
 * and merged, so a device seen on more than one interface is reported once. Initialize must be
 * called once before use: it picks the connections data store, subscribes to entity updates and
 * initializes each interface named in the local address map.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using ControllerService.Internal;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Serialization;
using NLog;
using Newtonsoft.Json;

namespace ControllerService
{
	public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
	{
		#region IAvdeccEntitiesDataStore implementation 
		public override ReadOnlyDictionary<ulong, AvdeccController> GetAllAvdeccControllers()
		{
			// Each pass unions the running result with one interface's dictionary, groups by
			// controller ID and merges every group, even single ones. After the last interface
			// each ID maps to one controller; for example, ID 5 seen on two interfaces becomes one
			// entry built from both.
			ReadOnlyDictionary <ulong, AvdeccController> returnValue = new Dictionary<ulong, AvdeccController> ( ).AsReadOnly ( );
			lock ( m_ConnectionsLock )
			{
				foreach ( var interfaceController in _connectionsByMacInterface.Values )
				{
					returnValue = returnValue.Union ( interfaceController.GetAllAvdeccControllers ( ) ).ToLookup ( kv => kv.Key, kv => kv.Value ).ToDictionary ( g => g.Key, g => MergeAvdeccControllerState ( g.ToArray ( ) ) ).AsReadOnly ( );
				}
			}
			return returnValue;
		}

		public override ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities()
		{
			Dictionary<string, IAvdeccEntity> discoveredEntities = new Dictionary<string, IAvdeccEntity>();
			List<IAvdeccEntity> unindexedEntities = new List<IAvdeccEntity>();
			lock(m_ConnectionsLock)
			{
				foreach(var controller in _connectionsByMacInterface.Values)
				{
					foreach(var entity in controller.GetDiscoveredAvdeccEntities())
					{
						// Entities are keyed by RedundantIndex name, so one device seen on two
						// interfaces collapses into one entry. Entities without a RedundantIndex name
						// are kept separately, one entry each.
						if(entity.RedundantIndex?.Name == null)
						{
							unindexedEntities.Add(entity);
						}
						else if(discoveredEntities.TryGetValue(entity.RedundantIndex?.Name, out var candidate))
						{
							// When merging yields null, the entry already stored under that name
							// is kept.
							IAvdeccEntity mergedEntity = GetMergedEntity(entity, candidate);
							if(mergedEntity != null)
							{
								discoveredEntities[entity.RedundantIndex?.Name] = mergedEntity;
							}
						}
						else
						{
							discoveredEntities[entity.RedundantIndex?.Name] = entity;
						}
					}
				}
			}
			// Indexed entities come first, then unindexed ones, and each one, even a lone entity,
			// goes through MergeEntityStates once more.
			return discoveredEntities.Values.Concat(unindexedEntities).Select(value => MergeEntityStates(value)).ToList().AsReadOnly();
		}
		
		/// <summary>
		/// Merges the first entity with the rest. At least one element is required because
		/// entities[0] is read directly; with exactly one, the rest is an empty array.
		/// </summary>
		protected IAvdeccEntity MergeEntityStates(params IAvdeccEntity[] entities)
		{
			return GetMergedEntity(entities[0], entities.Skip(1).ToArray());
		}

		#endregion IAvdeccEntitiesDataStore implementation 

		public bool HasRedundantController
		{
			// True only when two or more control-interface keys are non-null.
			get { return _connectionsByControlInterface.Count(c => c.Key != null) > 1; }
		}

		#region IRedundantAvdeccEntitiesController interface implementation

		public void ClearAllEntities()
		{
			lock(m_ConnectionsLock)
			{
				foreach(var kvp in _connectionsByControlInterface)
				{
					kvp.Value.Clear();
				}
			}
		}

		public void Initialize(IDictionary<string, int> localAddresses)
		{
			// A non-null data store marks an earlier call, so a second call throws before any
			// state changes.
			if(_connectionsDataStore != null)
				throw new InvalidOperationException("Network interface already initialized");

			_controllerIpAddresses = localAddresses;
			// With more than one control interface, a redundant store wraps all of them. With
			// exactly one, that store is used directly, and Single throws if there are none.
			_connectionsDataStore = _connectionsByControlInterface.Count > 1 
				? new RedundantAvdeccConnectionsDataStore(_connectionsByControlInterface.Values.Cast<IInternalAvdeccConnectionsDataStore>().ToArray()) 
				: (IInternalAvdeccConnectionsDataStore)_connectionsByControlInterface.Values.Single();
			foreach(var connections in _connectionsByMacInterface.Values)
			{
				connections.AvdeccEntityUpdated += OnEntityUpdated;
			}
			_secondsBetweenRediscovery = _configuration.DiscoverFrequencySeconds;

			foreach (var connectionsByMacInterface in _connectionsByMacInterface)
			{
				// Interfaces missing from localAddresses are not initialized, though their update
				// event was already subscribed above. Each initialized interface's EntityFactory
				// gets its own newly built data store, chosen by the same count rule as above.
				if(localAddresses.TryGetValue(connectionsByMacInterface.Key, out int index) == true)
				{
					connectionsByMacInterface.Value.Initialize(index, GetNetworkInterface(connectionsByMacInterface.Key), 
						new EntityFactory(_logger, _connectionsByControlInterface.Count > 1 
							? new RedundantAvdeccConnectionsDataStore(
								_connectionsByControlInterface.Values.Cast<IInternalAvdeccConnectionsDataStore>().ToArray()) 
							: (IInternalAvdeccConnectionsDataStore)_connectionsByControlInterface.Values.Single(), this));
				}
			}
		}

		#endregion IRedundantAvdeccEntitiesController interface implementation

		private static ReadOnlyDictionary<ulong, AvdeccController> MergeAvdeccControllers(params IDictionary<ulong, AvdeccController>[] controllers)
		{
			ReadOnlyDictionary<ulong, AvdeccController> returnValue = new Dictionary<ulong, AvdeccController>().AsReadOnly();
			foreach(var controller in controllers)
			{
				returnValue = returnValue.Union(controller).ToLookup(kv => kv.Key, kv => kv.Value)
										.ToDictionary(g => g.Key, g => {
											// Unlike GetAllAvdeccControllers, a controller found
											// in only one input is returned as it is, not passed
											// through MergeAvdeccControllerState.
											if(g.Count() == 1)
											{
												return g.ElementAt(0);
											}
											else
											{
												return MergeAvdeccControllerState(g.ToArray());
											}
										 })
										.AsReadOnly();
			}
			return returnValue;
		}
	}
}
