/*
 * Wraps an AVDECC controller behind the service's entity-controller, data-store and online-status
 * interfaces. The constructor builds a set of stores and providers, registers each as an observer
 * on the controller, and re-raises the entities store's events with this object as sender.
 * Commands mostly forward to the controller, several only after checking that the entity is known.
 * Entities not registered for unsolicited notifications are refreshed about 15 seconds after
 * discovery, with a 25-second watchdog that re-enumerates them. Virtual entities get a mocked
 * firmware upgrade, and Dispose unhooks events and observers before disposing the controller.
 */
namespace DrasaZa
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Threading;
	using System.Threading.Tasks;
	using ControllerService;
	using ControllerService.Datastore;
	using ControllerService.Datastore.Model;
	using ControllerServiceModel;
	using ControllerServiceModel.Datastore;
	using ControllerServiceModel.Datastore.Model;
	using ControllerServiceModel.Exceptions;
	using la.avdecc.controller;
	using la.avdecc.entity.model;
	using NLog;

	public class LaAvdeccEntitiesController : IAvdeccEntitiesController, IOnlineStatus, IAvdeccEntitiesDataStore, IDisposable
	{
		/// <summary>
		/// Target of every forwarded command and the object all stores and providers observe; the
		/// constructor rejects null here.
		/// </summary>
		private readonly ILaController _controller;
		private readonly LaAvdeccEntitiesDataStore _entitiesDataStore;
		private readonly LaAvdeccConnectionsProvider _connectionsProvider;
		private readonly LaAvdeccStreamInfoProvider _streamInfoProvider;
		private readonly LaAudioClusterDataStore _audioClusterDataStore;
		private readonly LaAvdeccCountersDatastore _countersDataStore;
		private readonly LaAvdeccChannelMappingsDataStore _channelMappingsDataStore;
		private readonly LaAvbInterfaceInfoProvider _avbInterfaceInfoProvider;
		private readonly PendingOperationProviderAgregator _pendingOperationProvider;
		/// <summary>
		/// Holds the six stores and providers plus the counters filter wrapper; RefreshEntity walks
		/// this list to make each observer forget an entity. The pending-operation aggregator is
		/// registered but not added here.
		/// </summary>
		private readonly List<ControllerObserver> _observers;
		private bool _disposedValue = false;
		private readonly ControllerInterface _controllerInterface;

		public LaAvdeccEntitiesController(IControllerInterface controllerInterface, ILaController controller)
		{
			_controller = controller ?? throw new ArgumentNullException(nameof(controller));
			// The `as` cast yields null when another IControllerInterface implementation is
			// passed, which is why the ControllerInterface property is nullable.
			_controllerInterface = controllerInterface as ControllerInterface;
			// Entities store created with a 5000 ms identification duration.
			_entitiesDataStore = new LaAvdeccEntitiesDataStore
			{
				IdentificationDurationMS = 5000
			};
			_connectionsProvider = new LaAvdeccConnectionsProvider();
			_streamInfoProvider = new LaAvdeccStreamInfoProvider();
			_audioClusterDataStore = new LaAudioClusterDataStore();
			_channelMappingsDataStore = new LaAvdeccChannelMappingsDataStore();
			_avbInterfaceInfoProvider = new LaAvbInterfaceInfoProvider();
			// The store's events are forwarded through the On* handlers below, which re-raise them
			// with this object as sender.
			_entitiesDataStore.EntityDiscovered += OnEntityDiscovered;
			_entitiesDataStore.EntityOffline += OnEntityOffline;
			_entitiesDataStore.EntityUpdated += OnEntityUpdated;
			_entitiesDataStore.RemoteControllerOnline += OnRemoteControllerOnline;
			_entitiesDataStore.RemoteControllerOffline += OnRemoteControllerOffline;
			_controller.onlineStatusChanged += OnOnlineStatusChange;
			// Each of these is registered on the controller below, in this order.
			_observers = [_entitiesDataStore,
				_connectionsProvider,
				_streamInfoProvider,
				_audioClusterDataStore,
				_channelMappingsDataStore,
				_avbInterfaceInfoProvider];
			foreach (var controllerObserver in _observers)
			{
				_controller.RegisterObserver(controllerObserver);
			}
			_countersDataStore = new LaAvdeccCountersDatastore();
			// Only entities not being enumerated reach the counters store.
			// The wrapper, not the store itself, is registered and kept in _observers.
			var preferencesDataObserver = new FilterControllerObserver(_countersDataStore, IsNotEnumerating);
			_controller.RegisterObserver(preferencesDataObserver);
			_observers.Add(preferencesDataObserver);
			_pendingOperationProvider = new PendingOperationProviderAgregator();
			// Registered directly and not wrapped, so it also sees entities that are enumerating.
			_controller.RegisterObserver(_pendingOperationProvider);
		}

		public ControllerInterface? ControllerInterface => _controllerInterface;

		/// <summary>
		/// When requiresMilan13 is set, the observer is wrapped so it only sees entities that
		/// report Milan info with a specification version of at least 1.3; an entity with no Milan
		/// info is filtered out. The wrapper, not the original observer, is registered and kept in
		/// _observers.
		/// </summary>
		private void RegisterObserver(ControllerObserver observer, bool requiresMilan13)
		{
			if (requiresMilan13)
			{
				observer = new FilterControllerObserver(observer, (controlledEntity, _) =>
				{
					var milanInfo = controlledEntity.getMilanInfo();
					return milanInfo != null && avdeccEntityModel.isGreaterOrEqual(milanInfo.specificationVersion, new MilanVersion(1, 3));
				});
			}
			_controller.RegisterObserver(observer);
			_observers.Add(observer);
		}

		/// <summary>
		/// Returns false only when the entities store knows the entity and flags it as enumerating;
		/// an entity the store does not hold gives a null flag and therefore true.
		/// </summary>
		private bool IsNotEnumerating(ControlledEntity controlledEntity, string _)
		{
			var enumerationInProgress = _entitiesDataStore.GetEntity(controlledEntity.getEntity().getEntityID().getValue())?.EnumerationInProgress;
			if (enumerationInProgress == true)
			{
				return false;
			}
			return true;
		}

		private void OnEntityDiscovered(object? sender, IAvdeccEntity entity) => EntityDiscovered?.Invoke(this, entity);
		private void OnEntityOffline(object? sender, ulong e) => EntityOffline?.Invoke(this, e);
		private void OnRemoteControllerOnline(object? sender, AvdeccController controller) => RemoteControllerOnline?.Invoke(this, controller);
		private void OnRemoteControllerOffline(object? sender, ulong controllerId) => RemoteControllerOffline?.Invoke(this, controllerId);
		private void OnOnlineStatusChange(object? sender, OnlineStatusChangedEventArgs e) => OnlineStatusChange?.Invoke(this, e);

		/// <summary>
		/// Re-raises the update first, then, for an AvdeccEntity not registered for unsolicited
		/// notifications, schedules a refresh 15 seconds after discovery. Example: discovered at
		/// 10:00:00 and updated at 10:00:05, the remaining time is about 10 seconds, after which
		/// the entity is refreshed.
		/// </summary>
		private void OnEntityUpdated(object? sender, EntityUpdatedEventArgs e)
		{
			EntityUpdated?.Invoke(this, e);
			if (e.Entity is AvdeccEntity entity && entity.UnsolicitedRegisterState != Model.UnsolicitedRegisterState.Registered)
			{
				var refreshDelaySeconds = 15;
				// Already more than 15 seconds since discovery, so the refresh runs at once on the
				// calling thread.
				if (entity.TimeOfDiscovery.AddSeconds(refreshDelaySeconds) < DateTime.Now)
				{
					RefreshEntity(e.Entity);
				}
				else
				{
					var remaining = entity.TimeOfDiscovery.AddSeconds(refreshDelaySeconds) - DateTime.Now;
					Task.Delay(remaining.Seconds * 1000).ContinueWith(_ =>
					{
						// Reference comparison: the delayed refresh runs only if the store still
						// holds this same entity instance, so an entity that went offline or was
						// replaced by a rediscovery is skipped.
						if (_entitiesDataStore.GetEntity(e.Entity.EntityId) == e.Entity)
						{
							RefreshEntity(e.Entity);
						}
					});
				}
			}
		}

		/// <summary>
		/// Marks an AvdeccEntity as enumerating, which also stops counter updates through
		/// IsNotEnumerating, clears its clock domain state to an Unknown leader, and asks the
		/// controller to refresh it. Other IAvdeccEntity implementations get only the controller
		/// refresh.
		/// </summary>
		public void RefreshEntity(IAvdeccEntity entity)
		{
			if (entity is AvdeccEntity avdeccEntity)
			{
				avdeccEntity.EnumerationInProgress = true;
				avdeccEntity.ClockDomainState = new Model.ClockDomainState(string.Empty, Model.ClockDomainLeaderState.Unknown, false);
				var lastDiscovery = avdeccEntity.TimeOfDiscovery;
				// If the entity was not rediscovered meanwhile, forget it and enumerate it again
				Task.Delay(25000).ContinueWith(_ =>
				{
					var currentEntity = _entitiesDataStore.GetEntity(entity.EntityId);
					// Null means the entity left the store within the 25 seconds, so nothing
					// happens; a later TimeOfDiscovery means it was rediscovered and needs no
					// retry.
					if (currentEntity != null && currentEntity.TimeOfDiscovery <= lastDiscovery)
					{
						// Clears the flag before every observer forgets the entity and the
						// controller refreshes it a second time.
						avdeccEntity.EnumerationInProgress = false;
						foreach (var observer in _observers)
						{
							observer.ForgetEntity(avdeccEntity.EntityId, avdeccEntity);
						}
						_controller.RefreshEntity(avdeccEntity);
					}
				});
			}
			// Runs immediately for every entity; the delayed block above is only a retry.
			_controller.RefreshEntity(entity);
		}

		#region IAvdeccEntitiesController
		public IAvdeccEntity? FindEntity(string EID) => _entitiesDataStore.FindEntity(EID);

		public void ConnectStream(ulong talkerEntityId, ushort talkerStreamIndex, ulong listenerEntityId, ushort listenerStreamIndex) => _controller.ConnectStream(talkerEntityId, talkerStreamIndex, listenerEntityId, listenerStreamIndex);
		public void DisconnectStream(ulong listenerEntityId, ushort listenerStreamIndex, ulong talkerEntityId, ushort talkerStreamIndex) => _controller.DisconnectStream(listenerEntityId, listenerStreamIndex, talkerEntityId, talkerStreamIndex);
		public void DisconnectTalkerStream(ulong talkerEntityId, ushort talkerStreamIndex) => _controller.DisconnectTalkerStream(talkerEntityId, talkerStreamIndex);
		public void DisconnectListenerStream(ulong listenerEntityId, ushort listenerStreamIndex) => _controller.DisconnectListenerStream(listenerEntityId, listenerStreamIndex);
		public void GetTalkerStreamConnection(ulong talkerEntityId, ushort talkerStreamIndex) => _controller.GetTalkerStreamConnection(talkerEntityId, talkerStreamIndex);
		public IEnumerable<IAvdeccConnection> UnbindAllStreams(ulong entityId, bool waitForUnbind) => _controller.UnbindAllStreams(entityId, waitForUnbind);
		/// <summary>
		/// Answered from the connections provider's observed state rather than by a controller
		/// request.
		/// </summary>
		public IEnumerable<IAvdeccConnection> GetAllTalkerConnection(ulong talkerEntityId) => _connectionsProvider.GetAllTalkerConnection(talkerEntityId);

		/// <summary>
		/// An id the entities store does not know is ignored without error.
		/// </summary>
		public void SetName(ulong entityId, string name)
		{
			if (GetEntity(entityId) != null)
			{
				_controller.SetName(entityId, name);
			}
		}

		/// <summary>
		/// True only when the entity granted the lock; an unknown entity or no controller gives false.
		/// </summary>
		public bool Lock(ulong entityId) => _controller.Lock(entityId) == true;
		/// <summary>
		/// Same as Lock: true only when the controller returns true.
		/// </summary>
		public bool Unlock(ulong entityId) => _controller.Unlock(entityId) == true;

		/// <summary>
		/// Throws EntityNotFoundException for an unknown id, as SetSystemId does.
		/// </summary>
		public void SetEntityConfiguration(ulong entityId, IEntityConfiguration configuration)
		{
			_ = GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
			_controller.SetEntityConfiguration(entityId, configuration);
		}

		/// <summary>
		/// Called for every controller whether it knows the entity or not, so an unknown id is not
		/// an error here.
		/// </summary>
		public void ResetEntityConfiguration(ulong entityId) => _controller.ResetEntityConfiguration(entityId);

		/// <summary>
		/// Unknown entity ids are silently ignored, as with SetName.
		/// </summary>
		public void SetStreamPortOutputAudioMappings(ulong entityId, IEnumerable<ChannelMapping> mappings)
		{
			if (GetEntity(entityId) != null)
			{
				_controller.SetStreamPortOutputAudioMappings(entityId, mappings);
			}
		}

		public Dictionary<ulong, PreloadedEntityData> PreloadEntities(string tempPath) => _controller.PreloadEntities(tempPath);

		public void SetDebugLogger(IMessageCenterDebugLogger logger) => _controller.SetDebugLogger(logger);

		public void SetAssociationID(ulong entityId, ulong associationID) => _controller.SetAssociationID(entityId, associationID);
		public void RegisterUnsol(ulong entityId) => _controller.RegisterUnsol(entityId);
		public void UnregisterUnsol(ulong entityId) => _controller.UnregisterUnsol(entityId);
		public void Reboot(ulong entityId) => _controller.Reboot(entityId);
		public void RebootToFirmware(ulong entityId) => _controller.RebootToFirmware(entityId);
		public AemCommandStatus AcquireEntity(ulong entityId, uint flags) => _controller.AcquireEntity(entityId, flags);
		public (AemCommandStatus Status, uint ValidFlags) GetCounterValidFlags(ulong entityId, ushort avbInterfaceIndex) => _controller.GetCounterValidFlags(entityId, avbInterfaceIndex);
		public void SetOutputStreamFormat(ulong entityId, ushort index, ulong streamFormat) => _controller.SetOutputStreamFormat(entityId, index, streamFormat);
		public void SetInputStreamFormat(ulong entityId, ushort index, ulong streamFormat) => _controller.SetInputStreamFormat(entityId, index, streamFormat);
		public void SetOutputStreamName(ulong entityId, ushort streamIndex, string name) => _controller.SetOutputStreamName(entityId, streamIndex, name);
		public void SetInputStreamName(ulong entityId, ushort streamIndex, string name) => _controller.SetInputStreamName(entityId, streamIndex, name);
		public void SetAudioClusterName(ulong entityId, ushort clusterIndex, string newName) => _controller.SetAudioClusterName(entityId, clusterIndex, newName);
		/// <summary>
		/// clusterIndex is a global index; the audio cluster store maps it to the AVB index that
		/// the controller expects. Example: global index 5 stored with AvbIndex 2 renames cluster
		/// 2. An index with no match is ignored.
		/// </summary>
		public void SetInputAudioClusterName(ulong entityId, ushort clusterIndex, string newName)
		{
			var item = _audioClusterDataStore.GetInputAudioClusterNames(entityId).Find(x => x.GlobalIndex == clusterIndex);
			if (item != null)
			{
				_controller.SetAudioClusterName(entityId, item.AvbIndex, newName);
			}
		}
		/// <summary>
		/// Output counterpart of SetInputAudioClusterName, using the output cluster names for the
		/// global-to-AVB index lookup.
		/// </summary>
		public void SetOutputAudioClusterName(ulong entityId, ushort clusterIndex, string newName)
		{
			var item = _audioClusterDataStore.GetOutputAudioClusterNames(entityId).Find(x => x.GlobalIndex == clusterIndex);
			if (item != null)
			{
				_controller.SetAudioClusterName(entityId, item.AvbIndex, newName);
			}
		}

		public void SetAudioUnitSamplingRate(ulong entityId, ushort audioUnitIndex, uint samplingRate) => _controller.SetAudioUnitSamplingRate(entityId, audioUnitIndex, samplingRate);
		/// <summary>
		/// Ignores ids the entities store does not know.
		/// </summary>
		public void SetClockSource(ulong entityId, ushort clockDomainIndex, ushort clockSourceIndex)
		{
			if (GetEntity(entityId) != null)
			{
				_controller.SetClockSource(entityId, clockDomainIndex, clockSourceIndex);
			}
		}
		/// <summary>
		/// An entity held as an AvdeccEntity is identified through the store's mock identify rather
		/// than a controller command. Otherwise only a known, non-virtual entity reaches the
		/// controller; an unknown id makes the null-conditional comparison false and nothing
		/// happens.
		/// </summary>
		public void Identify(ulong entityId, long durationMS)
		{
			if (GetEntity(entityId) is AvdeccEntity ae)
			{
				_entitiesDataStore.TriggerMockIdentify(ae, durationMS);
			}
			else if (GetEntity(entityId)?.IsVirtual == false)
			{
				_controller.Identify(entityId, durationMS);
			}
		}
		/// <summary>
		/// Forwards only when the entity is known and lists that configuration index; anything else
		/// is ignored.
		/// </summary>
		public void SetConfiguration(ulong entityId, ushort configurationIndex)
		{
			if (GetEntity(entityId)?.Configurations.ContainsKey(configurationIndex) == true)
			{
				_controller.SetConfiguration(entityId, configurationIndex);
			}
		}

		/// <summary>
		/// Only a known virtual entity gets the mock; an unknown id falls through to the
		/// controller.
		/// </summary>
		public Task PerformFirmwareUpgrade(ulong entityId, FirmwareUpgradeMemoryObject memoryObject, byte[] file, IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken)
		{
			if (GetEntity(entityId)?.IsVirtual == true)
			{
				return RunMockedFirmwareUpdate(progressHandle, cancellationToken);
			}
			return _controller.PerformFirmwareUpgrade(entityId, memoryObject, file, progressHandle, cancellationToken);
		}

		/// <summary>
		/// Mock timeline at one second per step: Starting at 0%, then 21 Uploading reports for
		/// steps 0 to 20 at 5% each (0, 5, ..., 100), then Storing reports for steps 0 to 10 at 10%
		/// each, then Complete at 100%, about 34 seconds in all. Cancellation is checked before
		/// each step and raises OperationCanceledException; the token given to Task.Run also
		/// prevents the task from starting if it is already cancelled.
		/// </summary>
		private static Task RunMockedFirmwareUpdate(IProgress<FirmwareUpgradeProgressData> progressHandle, CancellationToken cancellationToken)
		{
			var uploadingTime = TimeSpan.FromSeconds(20);
			var storingTime = TimeSpan.FromSeconds(10);
			var stepDelay = TimeSpan.FromSeconds(1);
			return Task.Run(async () =>
			{
				progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Starting, 0f));
				for (var step = 0; step <= uploadingTime.TotalSeconds; step++)
				{
					cancellationToken.ThrowIfCancellationRequested();
					await Task.Delay(stepDelay);
					progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Uploading, ComputeProgress(step, uploadingTime)));
				}

				// Roughly one mocked upgrade out of three fails while storing
				var simulateFailure = Random.Shared.Next() % 3 == 0;
				// Eleven Storing reports on the success path, from 0% to 100%.
				for (var step = 0; step <= storingTime.TotalSeconds; step++)
				{
					cancellationToken.ThrowIfCancellationRequested();
					await Task.Delay(stepDelay);
					progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Storing, ComputeProgress(step, storingTime)));
					// A simulated failure reports StoreError at the second storing step (10%) and then
					// returns normally. The task therefore completes successfully, not faulted,
					// and the outcome is known only through the progress reports.
					if (step == 1 & simulateFailure)
					{
						await Task.Delay(stepDelay);
						progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.StoreError, ComputeProgress(step, storingTime)));
						await Task.Delay(stepDelay);
						cancellationToken.ThrowIfCancellationRequested();
						return;
					}
				}

				// Reached only when no failure was simulated; Complete is reported one step after
				// the last Storing report, followed by one more step of delay before the task
				// ends.
				await Task.Delay(stepDelay);
				progressHandle.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Complete, 100f));
				await Task.Delay(stepDelay);
			}, cancellationToken);
		}

		/// <summary>
		/// Percentage of a stage: step 3 of the 20-second upload gives 3 * 100 / 20 = 15.
		/// </summary>
		private static float ComputeProgress(int step, TimeSpan duration) => step * 100f / duration.Seconds;
		#endregion

		#region IAvdeccEntitiesDatastore
		/// <summary>
		/// These properties expose the concrete stores and providers built in the constructor
		/// through their interfaces.
		/// </summary>
		public IAvdeccEntitiesDataStore EntitiesDataStore => _entitiesDataStore;
		public IAudioClusterDataStore AudioClusterDataStore => _audioClusterDataStore;
		public IAvdeccConnectionsProvider ConnectionProvider => _connectionsProvider;
		public IChannelMappingsDataStore ChannelMappingsDataStore => _channelMappingsDataStore;
		public IAvdeccStreamInfoProvider StreamInfoProvider => _streamInfoProvider;
		public IAvdeccCountersDataStore CountersDataStore => _countersDataStore;
		public IAvbInterfaceInfoProvider AvbInterfaceInfoProvider => _avbInterfaceInfoProvider;
		public IPendingOperationProvider PendingOperationProvider => _pendingOperationProvider;

		/// <summary>
		/// Returns null for an id the entities store does not hold; most guards in this class rely
		/// on that.
		/// </summary>
		public IAvdeccEntity? GetEntity(ulong entityId) => _entitiesDataStore.GetEntity(entityId);
		public ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities() => _entitiesDataStore.GetDiscoveredAvdeccEntities();
		public ReadOnlyDictionary<ulong, AvdeccController> RemoteControllers => _entitiesDataStore.GetRemoteControllers();
		public event EventHandler<IAvdeccEntity>? EntityDiscovered;
		public event EventHandler<ulong>? EntityOffline;
		public event EventHandler<EntityUpdatedEventArgs>? EntityUpdated;
		public event EventHandler<AvdeccController>? RemoteControllerOnline;
		public event EventHandler<ulong>? RemoteControllerOffline;
		#endregion

		public event EventHandler<OnlineStatusChangedEventArgs>? OnlineStatusChange;
		/// <summary>
		/// Online state and the virtual-entity and export operations below are forwarded to the
		/// controller unchanged; OnlineStatusChange is re-raised from the controller's
		/// onlineStatusChanged event.
		/// </summary>
		public bool IsOnline => _controller.IsOnline;
		public void SetOnline(string message) => _controller.SetOnline(message);
		public void SetOffline() => _controller.SetOffline();
		public bool ExportFullNetworkState(string jsonFileName, bool embedStrings) => _controller.ExportFullNetworkState(jsonFileName, embedStrings);
		public bool LoadVirtualEntity(string fileName, bool embedStrings) => _controller.LoadVirtualEntity(fileName, embedStrings);
		public bool LoadVirtualEntities(string fileName, bool embedStrings) => _controller.LoadVirtualEntities(fileName, embedStrings);
		public void UnloadVirtualEntity(ulong entityId) => _controller.UnloadVirtualEntity(entityId);
		public void LoadEntityFromEntityModelFile(string fileName, ushort numberOfEntities, string entityName, uint configurationIndex) => _controller.LoadEntityFromEntityModelFile(fileName, numberOfEntities, entityName, configurationIndex);

		public ushort ProgId => _controller.ProgId;
		public string PublicKeyUri => _controller.PublicKeyUri;
		public string CertificateId => _controller.CertificateId;
		public ulong ControllerEntityId => _controller.ControllerEntityId;
		public Controller RawController => _controller.RawController;

		/// <summary>
		/// Throws for an unknown entity, but an entity whose SystemId is not supported is skipped
		/// without error.
		/// </summary>
		public void SetSystemId(ulong entityId, ulong systemId, string systemIdType)
		{
			var entity = _entitiesDataStore.GetEntity(entityId) ?? throw new EntityNotFoundException(entityId);
			if (entity.SystemId.IsSupported)
			{
				_controller.SetSystemId(entityId, systemId, systemIdType);
			}
		}

		#region IDisposable
		/// <summary>
		/// The _disposedValue guard makes repeated calls no-ops. Event handlers are unhooked and
		/// observers unregistered before the controller itself is disposed, so this object owns the
		/// controller passed to it. Single throws unless exactly one filter in _observers wraps the
		/// counters store.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!_disposedValue)
			{
				if (disposing)
				{
					_entitiesDataStore.EntityDiscovered -= OnEntityDiscovered;
					_entitiesDataStore.EntityOffline -= OnEntityOffline;
					_entitiesDataStore.EntityUpdated -= OnEntityUpdated;
					_entitiesDataStore.RemoteControllerOnline -= OnRemoteControllerOnline;
					_entitiesDataStore.RemoteControllerOffline -= OnRemoteControllerOffline;
					_controller.onlineStatusChanged -= OnOnlineStatusChange;
					_controller.UnregisterObserver(_entitiesDataStore);
					_controller.UnregisterObserver(_connectionsProvider);
					_controller.UnregisterObserver(_channelMappingsDataStore);
					_controller.UnregisterObserver(_streamInfoProvider);
					_controller.UnregisterObserver(_audioClusterDataStore);
					// The counters store was registered inside its filter.
					_controller.UnregisterObserver(_observers.OfType<FilterControllerObserver>().Single(o => o._wrapped == _countersDataStore));
					_controller.UnregisterObserver(_avbInterfaceInfoProvider);
					_controller.Dispose();
				}
				_disposedValue = true;
			}
		}

		// This code added to correctly implement the disposable pattern.
		public void Dispose()
		{
			// Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
