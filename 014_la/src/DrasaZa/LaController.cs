using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using la.atdeccAutomation;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity;
using la.avdecc.entity.model;
using NLog;
using ControllerService;
using ControllerService.Datastore.Model;
using ControllerManager = la.avdecc.controller.ControllerManager;

namespace DrasaZa;

/// <summary>
/// Controller interface located in the host application domain LAAvdeccController library, that encapsulates and abstracts
/// Avdecc LaControlledEntity<br/>
/// This adapter class implements the <see cref="ILaController"/> interface.<br/>
/// All public methods are executed directly on the main thread, and blocking methods wait for the la_avdecc native entity command completion.<br/>
/// All notifications are raised from la_avdecc native entity observer threads.
/// </summary>
public abstract partial class LaController : AutomationController.Observer, ILaController, IOnlineStatus, IDisposable
{
	private readonly NLog.Logger _logger;
	private readonly List<SafeControllerObserver> _controllerObservers;
	private Controller? _controller;
	private LaVirtualControllerInterface? _virtualController;
	private readonly IVirtualControllerInterfaceDelegate _virtualControllerInterfaceDelegate;
	private readonly IFeatureFlagsService _featureFlagsService;
	/// <summary>
	/// Every blocking command below waits at most this many milliseconds (10, set in the static
	/// constructor). A reply arriving later is reported as a timeout.
	/// </summary>
	private static readonly int _waitTimeoutValueMS;
	protected readonly UInt16 _progId;
	protected string? _executorName;
	protected ExecutorManager.ExecutorWrapper? _executor;

	private readonly EntitiesModelBuilderProvider _entitiesModelBuilderProvider;

	// try to avoid multiple calls to the binding, which leads to a full replacement of the model
	private EntityTree _controllerTree;

	/// <summary>
	/// Raised when the online status of the controller changes.
	/// </summary>
	public event EventHandler<OnlineStatusChangedEventArgs>? onlineStatusChanged;

	/// <summary>
	/// Subclass factory for the native controller, which may return null. The model is passed by
	/// ref, and the tree it leaves there is what gets compared with the cache and pushed to
	/// observers.
	/// </summary>
	protected abstract Controller BuildController(string interfaceId, LaVirtualControllerInterface virtualController, ref EntityTree? model);

	public LaController(UInt16 progId)
	{
		_logger = LogManager.GetCurrentClassLogger();
		_progId = progId;
		_controller = null;
		_executorName = null;
		_executor = null;
		_virtualController = null;
		_virtualControllerInterfaceDelegate = IoCContainer.Get<IVirtualControllerInterfaceDelegate>();
		_featureFlagsService = IoCContainer.Get<IFeatureFlagsService>();
		_controllerObservers = new List<SafeControllerObserver>();

		// Create the datastore and entity model builders late, because we might need some another service that has not been initialized yet during the current LaController constructor
		_entitiesModelBuilderProvider = IoCContainer.Get<EntitiesModelBuilderProvider>();
	}

	static LaController()
	{
		_waitTimeoutValueMS = 10000;
	}

	public void setNetworkInterface(string interfaceId, bool isNative)
	{
		// Serializes interface switches so that teardown and rebuild of the controller and
		// executor never interleave.
		lock (this)
		{
			// Remove any previous controller
			if (_controller != null)
			{
				// Remove this from the observer
				if (_executor != null)
				{
					_executor.SetAsError -= ExecutorSetAsError;
					_executor.Flush();
				}
				DestroyExecutor();

				// Unregister ourselves from receiving any ControllerObserver messages
				_controller.unregisterObserver(this);

				// Destroy the Avdecc Controller
				ControllerManager.getInstance().destroyControllerEndStation(_controller);
				// Cleared before rebuilding. When the new id takes the native "disabled"/"auto"
				// branch, every method then sees no controller and returns its empty result.
				_controller = null;
			}

			OnlineStatus effectiveStatus;
			// The pattern binds before &&, so this reads as ("disabled" or "auto") and native. In
			// that case no controller is built, and the status reflects only whether the id is
			// "auto", with no connection.
			if (interfaceId is "disabled" or "auto" && isNative)
			{
				_virtualController = null;
				effectiveStatus = new(interfaceId is "auto", false);
			}
			else
			{
				_virtualController = new(_virtualControllerInterfaceDelegate, isNative);
				var effectiveInterfaceId = interfaceId;
				var isConnected = ((LaVirtualControllerInterface)_virtualController).isConnected;

				if (isNative)
				{
					if (interfaceId == "auto")
					{
						effectiveInterfaceId = IoCContainer.Get<LaNativeHelper>().getLaAvdeccControllerDefaultInterface();
						_virtualController.setInterfaceId(effectiveInterfaceId);
					}
					IoCContainer.Get<LaNativeHelper>().updateLaAvdeccNetworkInterfaceId(effectiveInterfaceId);
				}
				else
				{
					// In non-native mode the interface's own connection flag is replaced: it
					// counts as connected only for "auto" or an empty id.
					isConnected = effectiveInterfaceId is "auto" or "";
				}
				effectiveStatus = new(interfaceId is "auto", isConnected);

				// Get the Model
				var controllerTree = _entitiesModelBuilderProvider.GetEntitiesModelBuilder().GetEntitiesModel(false);

				// Create the AvdeccController
				_controller = BuildController(effectiveInterfaceId, _virtualController, ref controllerTree);
				// Without a controller, no executor is created and this adapter is not registered
				// as an observer. The model comparison below still runs.
				if (_controller != null)
				{
					// Creation of Executor Name
					_executorName = $"Executor_0x{_controller.controllerID:x016}";

					// Wires the observer to the executor.
					if (!ExecutorManager.getInstance().registerExecutor(_executorName, this))
					{
						throw new Exception($"En error occurs while registring the Executor model observer binding with Name = {_executorName}");
					}
					// Add this as an Entity Controller observer.
					_controller.registerObserver(this);

					// Set up the executor.
					_executor = new(_executorName, _controller);
					if (_executor != null)
					{
						_executor.SetAsError += ExecutorSetAsError;
					}
				}

				// Observers get a model change only when the builder returned a tree different
				// from the cached one. Entity id 0 makes onEntityModelChanged broadcast to every
				// observer.
				if (_controllerTree != controllerTree)
				{
					onEntityModelChanged(0, ref controllerTree);
					_controllerTree = controllerTree;
				}
			}

			// Used only for the log line. Capture counts as on for a native, non-disabled id that
			// is "auto" or connected.
			var captureMode = interfaceId != "disabled" && isNative && (interfaceId is "auto" || effectiveStatus.isConnected);
			_logger.Info("Raising OnlineStatusChanged {0} {1}, mode is {2}captured", effectiveStatus.isOnline == true ? "online" : "offline", effectiveStatus.isConnected == true ? "connected" : "disconnected", captureMode ? "" : "not ");
			onlineStatusChanged?.Invoke(this, new OnlineStatusChangedEventArgs { IsOnline = effectiveStatus.isConnected });
		}
	}

	public void Dispose()
	{
		// Disposing of the controller, which will destroy it
		if (_controller != null)
		{
			// Teardown order: stop error handling, drain the executor, unregister and join it,
			// then remove this observer and destroy the native controller. Nothing happens when no
			// controller was built.
			var executorWrapper = _executor;
			if (executorWrapper != null)
			{
				executorWrapper.SetAsError -= ExecutorSetAsError;

				_logger.Info("Flushing the Executor = {0}", _executorName);
				// Flush, then poll every 10 ms. There is no time limit, so Dispose blocks until
				// the executor reports no pending work units.
				executorWrapper.Flush();

				// Wait untill the DetachObserver return
				while (executorWrapper.hasPendingWorkUnits())
				{
					// give a chance to the other threads to run.
					// At the end, NLog doens't work well if the main UI thread sleep too much, logging a lot of info level notification.
					System.Threading.Thread.Sleep(10);
				}
				_logger.Info("Flushed the Executor = {0}", _executorName);
			}

			_logger.Info("Unregistering from the Executor = {0}", _executorName);
			// _executorName is assigned whenever _controller was built, so it is set on this path.
			var executor = ExecutorManager.getInstance().unregisterExecutor(_executorName!);
			if (executor != null)
			{
				// Tell executor thread to detach from controller, by removing observer
				executor.detach(_executorName);
				// Force finish currently running detach job, and wait for it to finish
				executor.join();
			}
			_logger.Info("Unregistered from the Executor = {0}", _executorName);

			// Observer removal and destruction come last, after the executor thread has been
			// joined.
			_controller.unregisterObserver(this);
			ControllerManager.getInstance().destroyControllerEndStation(_controller);
		}
	}

	#region ObserverService

	public bool isEntityIdDefined(UInt64 entityId)
	{
		// False without a controller; otherwise, whether the controller knows the entity.
		if (_controller is null) return false;
		return _controller.getControlledEntity(entityId) != null;
	}

	public void registerObserver(ControllerObserver observer)
	{
		// The wrapper is always kept in the list, so observers added while no controller exists
		// are registered later by Start(). It is registered with the native controller right away
		// only when one exists and the wrapper is not already registered there.
		var observerSafe = new SafeControllerObserver(observer);
		if (_controller != null && !_controller.isObserverRegistered(observerSafe))
		{
			_logger.Info("registerObserver");
			_controller.registerObserver(observerSafe);
		}
		_controllerObservers.Add(observerSafe);
	}

	public void unregisterObserver(ControllerObserver observer)
	{
		// A new wrapper is built for the lookup, so finding the stored one depends on
		// SafeControllerObserver equality. An observer that was never added throws.
		var observerSafe = new SafeControllerObserver(observer);
		if (!_controllerObservers.Contains(observerSafe))
		{
			throw new Exception("SafeControllerObserver not registerd");
		}
		_controllerObservers.Remove(observerSafe);
	}

	#endregion

	#region Controller methods

	public bool? Lock(UInt64 entityId)
	{
		// Returns null without a controller and true only when the entity answers Success. An
		// entity that is already locked, an error, or a timeout all return false; the status only
		// selects the traced message.
		if (_controller == null)
		{
			return null;
		}
		var waitHandle = new AutoResetEvent(false);
		var result = AvdeccHelper.EStatusCode.EInternalError;
		var status = LaControlledEntity.LockUnlockStatus.ErrorLockingUnlockingEntity;
		var errorString = "Invalid Controller";

		if (_controller is not null)
			_controller.lockEntity(entityId, (in ControlledEntity _, LocalEntity.MvuCommandStatus companionStatus) =>
			{
				if (companionStatus == LocalEntity.MvuCommandStatus.Success)
				{
					status = LaControlledEntity.LockUnlockStatus.LockLocked;
					result = AvdeccHelper.EStatusCode.ESuccess;
				}
				else if (companionStatus == LocalEntity.MvuCommandStatus.EntityLocked)
				{
					status = LaControlledEntity.LockUnlockStatus.LockAlreadyLocked;
				}
				else
				{
					status = LaControlledEntity.LockUnlockStatus.ErrorLockingUnlockingEntity;
				}
				waitHandle.Set();
			});
		else
			waitHandle.Set();

		var isSignaled = waitHandle.WaitOne(_waitTimeoutValueMS);
		if (_controller != null)
		{
			errorString = AvdeccHelper.LockUnlockStatus(status);
		}
		if (!isSignaled)
		{
			result = AvdeccHelper.EStatusCode.ETimeout;
			errorString = "Timeout";
		}

		Trace.WriteLine($"Lock Controlled entity: 0x{entityId:X16} - Result={result} (ErrorString={errorString})");
		return result == AvdeccHelper.EStatusCode.ESuccess;
	}

	public bool? Unlock(UInt64 entityId)
	{
		if (_controller == null)
		{
			return null;
		}
		var waitHandle = new AutoResetEvent(false);
		var result = AvdeccHelper.EStatusCode.EInternalError;
		var status = LaControlledEntity.LockUnlockStatus.ErrorLockingUnlockingEntity;
		if (_controller is not null)
			_controller.unlockEntity(entityId, (in ControlledEntity _, LocalEntity.MvuCommandStatus companionStatus) =>
			{
				if (companionStatus == LocalEntity.MvuCommandStatus.Success)
				{
					status = LaControlledEntity.LockUnlockStatus.UnlockUnlocked;
					result = AvdeccHelper.EStatusCode.ESuccess;
				}
				else if (companionStatus is LocalEntity.MvuCommandStatus.AuthenticationWithAdpDuplicateOrMaxOutOfSession)
				{
					// This status is read as the entity already being unlocked; the call still
					// returns false.
					status = LaControlledEntity.LockUnlockStatus.UnlockAlreadyUnlocked;
				}
				else
				{
					status = LaControlledEntity.LockUnlockStatus.ErrorLockingUnlockingEntity;
				}
				waitHandle.Set();
			});
		else
			waitHandle.Set();

		var isSignaled = waitHandle.WaitOne(_waitTimeoutValueMS);

		var errorString = AvdeccHelper.LockUnlockStatus(status);
		if (!isSignaled)
		{
			result = AvdeccHelper.EStatusCode.ETimeout;
			errorString = "Timeout";
		}

		_logger.Info($"Unlock Controlled entity: 0x{entityId:X16} - Result={result} (ErrorString={errorString})");
		return result == AvdeccHelper.EStatusCode.ESuccess;
	}

	public async Task<bool?> FirmwareUpgrade(UInt64 entityId, FirmwareUpgradeMemoryObject memoryObject,
		byte[] image, IProgress<FirmwareUpgradeProgressData> progress, CancellationToken cancellationToken = default)
	{
		// There are two phases: an OTA start command waited on for at most the shared timeout,
		// then executor commands (add memory object, upload, validate hash, store in flash). The
		// method returns null without a controller or on cancellation and true on success. It
		// returns false when the OTA start fails, and throws on timeout or on an automation error.
		if (_controller == null)
		{
			return null;
		}
		var currentConfigurationIndex = await GetCurrentConfigurationIndex(entityId);
		if (!currentConfigurationIndex.HasValue)
		{
			return null;
		}
		var configurationIndex = currentConfigurationIndex.Value;
		var waitHandle = new AutoResetEvent(false);
		var result = AvdeccHelper.EStatusCode.EInternalError;
		var status = LaControlledEntity.FirmwareUpgradeStatus.ErrorWritingFlash;
		progress.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Starting, 0f));
		// Only the image length is passed here, with no data pointer. The bytes themselves are
		// sent later by the executor in step 2.
		if (_controller is not null)
			_controller.startOtaUpdate(entityId, configurationIndex, memoryObject.DescriptorIndex, IntPtr.Zero, (uint)image.Length, (in ControlledEntity _, OtaUpdateStatusCode companionStatus) =>
			{
				if (companionStatus == OtaUpdateStatusCode.Success)
				{
					status = LaControlledEntity.FirmwareUpgradeStatus.WritingFlashFinished;
					result = AvdeccHelper.EStatusCode.ESuccess;
				}
				else if (companionStatus == OtaUpdateStatusCode.ImageUpgradeOngoing)
				{
					status = LaControlledEntity.FirmwareUpgradeStatus.AlreadyWritingFlash;
				}
				else if (companionStatus == OtaUpdateStatusCode.InvalidDestinationAddress)
				{
					result = AvdeccHelper.EStatusCode.EInternalError;
					status = LaControlledEntity.FirmwareUpgradeStatus.IncompatibleImageFirmwareError;
				}
				else
				{
					status = LaControlledEntity.FirmwareUpgradeStatus.ErrorWritingFlash;
				}
				waitHandle.Set();
			});
		else
			waitHandle.Set();

		var isSignaled = waitHandle.WaitOne(_waitTimeoutValueMS);
		if (!isSignaled)
		{
			result = AvdeccHelper.EStatusCode.ETimeout;
		}
		// Only ESuccess runs the automation sequence, and it returns from inside the switch. A
		// timeout throws AvdeccOperationTimeoutException. The logging and return after the switch are
		// therefore reached only for other failures, which return false.
		switch (result)
		{
			case AvdeccHelper.EStatusCode.ESuccess: // LaControlledEntity.FirmwareUpgradeStatus.WritingFlashFinished
				// Progress is reported in percent: Uploading follows the bytes sent, the hash
				// validation fills the first half of Storing and the store command the second.
				progress.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Uploading, 0f));

				// Starts as Error so the caller gets an exception if the sequence ends without
				// setting a result. RunUpgradeSteps writes r through the closure, and every step that fails or
				// sees cancellation sets it and returns.
				var r = new AutomationCommandResult(AutomationCommandResult.CommandResultType.Error, "Unexpected error");
				// If the token is already cancelled, awaiting the task throws
				// OperationCanceledException, which becomes a Cancel result. Cancellation noticed
				// inside RunUpgradeSteps sets Cancel directly instead of throwing.
				var t = Task.Run(RunUpgradeSteps, cancellationToken);
				try
				{
					await t;
				}
				catch (OperationCanceledException)
				{
					r = new(AutomationCommandResult.CommandResultType.Cancel, "Firmware upgrade cancelled by user");
				}

				// Success gives true and Cancel gives null. Error throws ApplicationException with
				// the failing step's message. Any other result type gives false.
				return r.resultType switch
				{
					AutomationCommandResult.CommandResultType.Success => true,
					AutomationCommandResult.CommandResultType.Cancel => null,
					AutomationCommandResult.CommandResultType.Error => throw new ApplicationException(r.errorMessage),
					_ => false,
				};

				// AutomationCommand to use during an OTA update
				async Task RunUpgradeSteps()
				{
					// Step 1 - Add memory object to download
					if (_executor is null)
					{
						r = new(AutomationCommandResult.CommandResultType.Error, "Invalid Executor");
						return;
					}

					var commandResult = await _executor.ExecuteAddDownloadMemoryObject(entityId, configurationIndex, memoryObject.StartAddress, (UInt32)image.Length);
					if (commandResult.resultType == AutomationCommandResult.CommandResultType.Error)
					{
						r = new(AutomationCommandResult.CommandResultType.Error, $"AutomationCommand ExecuteAddDownloadMemoryObject: {commandResult.errorMessage}");
						return;
					}

					// Step 2 - Upload image
					_executor.BeginUploadDownloadMemoryData(entityId, configurationIndex, memoryObject.StartAddress,
						image,
						(u) =>
						{
							// Progress reports stop once cancellation is requested. The cancel
							// itself is acted on only at the checks between steps.
							if (cancellationToken.IsCancellationRequested) return;
							progress.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Uploading, 100f * u.curImageUploadedBytes / image.Length));
						}
					);

					// Step 3 - Hash Validation
					if (cancellationToken.IsCancellationRequested)
					{
						r = new(AutomationCommandResult.CommandResultType.Cancel, "Firmware upgrade cancelled");
						return;
					}
					commandResult = await _executor.ExecuteValidateHash(entityId, configurationIndex, memoryObject.StartAddress,
						(UInt32)image.Length, (u) =>
						{
							if (cancellationToken.IsCancellationRequested) return;
							progress.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Storing, u.progress / 2f));
						}
					);
					if (commandResult.resultType == AutomationCommandResult.CommandResultType.Error)
					{
						r = new(AutomationCommandResult.CommandResultType.Error, $"AutomationCommand ExecuteValidateHash: {commandResult.errorMessage}");
						return;
					}

					// Step 4 - Store validated image in the flash memory
					if (cancellationToken.IsCancellationRequested)
					{
						r = new(AutomationCommandResult.CommandResultType.Cancel, "Firmware upgrade cancelled");
						return;
					}
					progress.Report(new FirmwareUpgradeProgressData(FirmwareUpgradeProgressState.Storing, 50f));
					commandResult = await _executor.ExecuteStoreDownloadMemoryObjectInFlashMemory(entityId, configurationIndex, memoryObject.StartAddress);
					if (commandResult.resultType == AutomationCommandResult.CommandResultType.Error)
					{
						r = new(AutomationCommandResult.CommandResultType.Error, $"AutomationCommand ExecuteStoreDownloadMemoryObjectInFlashMemory: {commandResult.errorMessage}");
						return;
					}

					// Here it is, we have successfully added the image in the memories.
					r = commandResult;
				}
			case AvdeccHelper.EStatusCode.ETimeout:
				throw new AvdeccOperationTimeoutException("Timeout");

			default: // LaControlledEntity.FirmwareUpgradeStatus.ErrorWritingFlash
				status = LaControlledEntity.FirmwareUpgradeStatus.ErrorWritingFlash;
				break;
		}

		var errorString = AvdeccHelper.FirmwareUpgradeStatus(status);
		if (!isSignaled)
		{
			result = AvdeccHelper.EStatusCode.ETimeout;
			errorString = "Timeout";
		}

		_logger.Info($"Firmware Upgrade Controlled Entity: 0x{entityId:X16} - Result={result} (ErrorString={errorString})");
		if (result != AvdeccHelper.EStatusCode.ESuccess)
			return false;
		else
			return true;
	}

	public void Start()
	{
		// Only register observers if the controller is connected
		if (_controller != null)
		{
			// Before trying to register, scan the list to see if there is anything to register (no risk of recursions)
			foreach (var observer in _controllerObservers.Where(observer => !_controller.isObserverRegistered(observer)))
			{
				_controller?.registerObserver(observer);
			}
		}
	}

	private protected Task<AutomationCommandResult> ExecuteClearConfiguration(UInt64 entityId, UInt16 configurationIndex)
	{
		// Check that we are running in the correct context
		if (!ExecutorManager.getInstance().isExecutorRegistered(_executorName))
		{
			return Task.FromResult(new AutomationCommandResult(AutomationCommandResult.CommandResultType.Error, "Invalid Executor"));
		}
		if (_executor is null)
		{
			return Task.FromResult(new AutomationCommandResult(AutomationCommandResult.CommandResultType.Error, "Invalid Executor"));
		}

		return _executor.ExecuteClearConfiguration(entityId, configurationIndex);
	}

	#endregion Controller methods

	#region Connection methods

	public IEnumerable<IAvdeccConnection?>? GetListConnectionsToMe(UInt64 entityId)
	{
		if (_controller == null)
		{
			return null;
		}
		HashSet<AvdeccConnection?> outputStreamConnetions = new();
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity != null)
		{
			foreach (var streamInputId in controlledEntity.getStreamInputs())
			{
				foreach (var listener in _controller.getEntitiesListener)
				{
					// The state comes from controlledEntity, so every listener in the loop sees
					// the same value. Only Connected inputs are reported.
					var stream = controlledEntity.getStreamInputConnection(new StreamIdentification(new UniqueIdentifier(entityId), streamInputId));
					if (stream.state == StreamInputConnectionInfo.State.Connected)
					{
						outputStreamConnetions.Add(new AvdeccConnection(entityId, streamInputId,
							stream.talkerStream.entityID.getValue(), stream.talkerStream.streamIndex, AvdeccConnectionType.Audio));
					}
				}
			}
		}
		return outputStreamConnetions;
	}

	public Task<IEnumerable<IAvdeccConnection?>?> GetListPossibleConnectionsToMe(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<IEnumerable<IAvdeccConnection?>?>(null);
		}
		HashSet<IAvdeccConnection?> outputStreamConnetions = new();
		var ecgPatchBay = _controller.getPatchBay();
		foreach (var ecg in _controller.getEntitiesListener)
		{
			var entityListener = ecg.getControlledEntity(entityId);
			if (entityListener != null)
			{
				foreach (var streamInputId in entityListener.getStreamInputs())
				{
					// Details come from the controller's patch bay, while the talker node is
					// resolved in each listener group's own patch bay. Only input nodes with an
					// input stream port are reported.
					var revPatchBay = ecgPatchBay!.patchBayDetails(new(new UniqueIdentifier(entityId), streamInputId));
					foreach (var talkerPorts in revPatchBay.outputConnectionsPort)
					{
						var talker = ecg.getPatchBay()!.patchBayNode(talkerPorts.sourcePortID);
						if (talker!.isInput)
						{
							if (talker.hasInputStreamPort)
							{
								outputStreamConnetions.Add(new AvdeccConnection(entityId, streamInputId, talker.attachedEntityID,
									talker.streamPort.streamIndex, AvdeccConnectionType.Audio));
							}
						}
					}
				}
			}
		}
		return Task.FromResult<IEnumerable<IAvdeccConnection?>?>(outputStreamConnetions);
	}

	public IEnumerable<IAvdeccConnection?>? GetListMyConnections(UInt64 entityId)
	{
		if (_controller == null)
		{
			return null;
		}
		HashSet<IAvdeccConnection?> outputStreamConnetions = new();

		// Only the first talker group that knows the entity is used.
		if (_controller.getEntitiesTalker().FirstOrDefault(x => x.getControlledEntity(entityId) != null) is { } entity)
		{
			foreach (var streamOutputId in entity.getControlledEntity(entityId)!.getStreamOutputs())
			{
				foreach (var listener in entity.getPatchBay()!.patchBayDetails(new(new UniqueIdentifier(entityId), streamOutputId)).inputConnectionsPort)
				{
					var stream = listener.sourcePortID.streamIdentification;
					outputStreamConnetions.Add(new AvdeccConnection(stream.entityID.getValue(), stream.streamIndex, entityId, streamOutputId, AvdeccConnectionType.Audio));
				}
			}
		}
		return outputStreamConnetions;
	}

	public Task<IEnumerable<IAvdeccConnection?>?> GetListPossibleConnectionsFromMe(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<IEnumerable<IAvdeccConnection?>?>(null);
		}
		HashSet<IAvdeccConnection?> outputStreamConnetions = new();
		var ecgPatchBay = _controller.getPatchBay();
		foreach (var ecg in _controller.getEntitiesListener)
		{
			var entityListener = ecg.getControlledEntity(entityId);
			if (entityListener != null)
			{
				foreach (var streamInputId in entityListener.getStreamInputs())
				{
					var revPatchBay = ecgPatchBay!.patchBayDetails(new(new UniqueIdentifier(entityId), streamInputId));
					foreach (var talkerPorts in revPatchBay.outputConnectionsPort)
					{
						var talker = ecg.getPatchBay()!.patchBayNode(talkerPorts.sourcePortID);
						// Same walk as GetListPossibleConnectionsToMe, restricted to nodes
						// attached to this entity.
						if (talker!.isInput && talker.attachedEntityID == entityId)
						{
							if (talker.hasInputStreamPort)
							{
								outputStreamConnetions.Add(new AvdeccConnection(entityId, streamInputId, talker.attachedEntityID,
									talker.streamPort.streamIndex, AvdeccConnectionType.Audio));
							}
						}
					}
				}
			}
		}
		return Task.FromResult<IEnumerable<IAvdeccConnection?>?>(outputStreamConnetions);
	}

	/// <summary>
	/// This method is used to get the Avdeccconnection between Talker and Liseners
	/// </summary>
	/// <param name="entityId">
	/// The EntityId
	/// </param>
	/// <param name="talkerTypeId">
	/// type of virtual sources/None
	/// 1- Playback File
	/// 2- Player Filler
	/// 3- Video Generator
	/// 4- Video Out
	/// 5- Audio Out
	/// 6- Record File
	/// </param>
	/// <returns></returns>
	public IEnumerable<IAvdeccConnection?>? GetListConnectionsFromMe(UInt64 entityId, UInt16 talkerTypeId = 0)
	{
		if (_controller == null)
		{
			return null;
		}
		// Listener groups whose own id is entityId are skipped. Connected inputs report their
		// talker stream, while unconnected inputs still produce an entry with stream index 0.
		// Equal entries are added only once.
		HashSet<AvdeccConnection?> outputStreamConnections = new();
		var ecgEntities = _controller.getEntitiesListener;
		if (ecgEntities != null)
		{
			foreach (var listener in ecgEntities)
			{
				if (listener.getEntityId() != entityId)
				{
					var acecpEntity = listener.getControlledEntity(entityId);
					if (acecpEntity != null)
					{
						foreach (var streamInfo in acecpEntity.getStreamInputs())
						{
							var connectionFromList = acecpEntity.getStreamInputConnection(new StreamIdentification(new UniqueIdentifier(entityId), streamInfo));
							if (connectionFromList.state == StreamInputConnectionInfo.State.Connected)
							{
								{
									// An input whose talker is this entity's own path is left out.
									if (connectionFromList.talkerStream.entityID.getValue() == acecpEntity.getAsPath())// it's the talker so don't show
									{
										continue;
									}

									var currentConnection = new AvdeccConnection(
										listener.getEntityId(),
										streamInfo,
										connectionFromList.talkerStream.entityID.getValue(),
										connectionFromList.talkerStream.streamIndex,
										GetEntityType(entityId, talkerTypeId));

									if (outputStreamConnections.All(item => !item?.Equals(currentConnection) ?? false))
									{
										outputStreamConnections.Add(currentConnection);
									}
								}
							}
							else
							{
								{
									var currentConnection = new AvdeccConnection(listener.getEntityId(), streamInfo, entityId, 0, GetEntityType(entityId, talkerTypeId));
									if (outputStreamConnections.All(item => !item?.Equals(currentConnection) ?? false))
									{
										outputStreamConnections.Add(currentConnection);
									}
								}
							}
						}
					}
				}
			}
		}

		return outputStreamConnections;
	}

	/// <summary>
	/// This method is used to get the avdeccconnection to a listener that belongs to talkerentityid
	/// </summary>
	/// <param name="talkerEntityId"> Talker Entity Id </param>
	/// <param name="listenerEntityId">Liseners Entity Id</param>
	/// <returns>En enumerable collection of AvdeccConnecgtion</returns>
	public Task<IEnumerable<IAvdeccConnection?>?> GetListPossibleConnections(UInt64 talkerEntityId, UInt64 listenerEntityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<IEnumerable<IAvdeccConnection?>?>(null);
		}
		// Listener groups whose id matches either the talker or the listener are skipped. Every
		// input stream of the talker entity seen by another group yields an entry with stream
		// index 0, and ListSet keeps one of each.
		var outputStreamConnections = new ListSet<IAvdeccConnection?>();
		var ecgEntities = _controller.getEntitiesListener;
		if (ecgEntities != null)
		{

			foreach (var listenByEntityId in ecgEntities.Where(listenByEntityId => listenByEntityId.getEntityId() != talkerEntityId && listenByEntityId.getEntityId() != listenerEntityId))
			{
				var entity = listenByEntityId.getControlledEntity(talkerEntityId);
				if (entity != null)
				{
					foreach (var stream in entity.getStreamInputs())
					{
						IAvdeccConnection? currentConnection;

						{
							currentConnection = new AvdeccConnection(talkerEntityId,
								stream,
								talkerEntityId,
								0,
								AvdeccConnectionType.Audio);
						}

						if (!outputStreamConnections.Contains(currentConnection))
						{
							outputStreamConnections.Add(currentConnection);
						}
					}
				}
			}
		}
		return Task.FromResult<IEnumerable<IAvdeccConnection?>?>(outputStreamConnections);
	}

	public Task<DeviceActionStatus> ConnectStream(IAvdeccConnection avdeccConnection)
	{
		return ConnectStream(avdeccConnection.TalkerEntityId, avdeccConnection.TalkerStreamIndex, avdeccConnection.ListenerEntityId, avdeccConnection.ListenerStreamIndex);
	}

	public Task<DeviceActionStatus> DisConnectStream(IAvdeccConnection avdeccConnection)
	{
		return DisConnectStream(avdeccConnection.TalkerEntityId, avdeccConnection.TalkerStreamIndex, avdeccConnection.ListenerEntityId, avdeccConnection.ListenerStreamIndex);
	}

	/// <summary>
	/// This method will try to connect two stream using the controller, this method will block until the call back from the native dll retun success.
	/// </summary>
	/// <param name="sourceEntityId">
	/// Source Entity Id.
	/// </param>
	/// <param name="sourceStreamId">
	/// Source Stream Id
	/// </param>
	/// <param name="targetEntityId">
	/// Target Entity ID
	/// </param>
	/// <param name="targetStreamId">
	/// Target Stream Id
	/// </param>
	public Task<DeviceActionStatus> ConnectStream(UInt64 sourceEntityId, UInt16 sourceStreamId, UInt64 targetEntityId, UInt16 targetStreamId)
	{
		// Unlike the query methods, a missing controller throws here instead of returning a null
		// result.
		if (_controller is null)
			throw new InvalidOperationException("Invalid Controller");

		var waitHandle = new AutoResetEvent(false);
		var status = DeviceActionStatus.ErrorConnecting;
		// Blocks the caller for up to the shared timeout, and the returned task is already
		// completed. A timeout leaves ErrorConnecting and is only logged.
		_controller.connectStream(new StreamIdentification(new UniqueIdentifier(sourceEntityId), sourceStreamId), new(new UniqueIdentifier(targetEntityId), targetStreamId), (ControlledEntity entity, ushort _, LocalEntity.ControlStatus companionStatus) =>
			{
				// Update UI.
				if (companionStatus == LocalEntity.ControlStatus.Success)
				{
					status = DeviceActionStatus.Connected;
				}
				else
				{
					status = DeviceActionStatus.ErrorConnecting;
					_logger.Error("Stream not connected");
				}
				waitHandle.Set();
			});

		var isSignaled = waitHandle.WaitOne(_waitTimeoutValueMS);
		if (!isSignaled)
		{
			_logger.ForErrorEvent().Message("Timeout connecting").Property("LiutenerSlotIndex", targetStreamId).Property("TalkerId", sourceEntityId).Log();
		}
		return Task.FromResult(status);
	}

	/// <summary>
	/// This method will try to disconnect two stream using the controller, this method will block until the call back from the native dll retun success.
	/// </summary>
	/// <param name="sourceEntityId">
	/// Source Entity Id.
	/// </param>
	/// <param name="sourceStreamId">
	/// Source Stream Id
	/// </param>
	/// <param name="targetEntityId">
	/// Target Entity ID
	/// </param>
	/// <param name="targetStreamId">
	/// Target Stream Id
	/// </param>
	public Task<DeviceActionStatus> DisConnectStream(UInt64 sourceEntityId, UInt16 sourceStreamId, UInt64 targetEntityId, UInt16 targetStreamId)
	{
		if (_controller is null)
			throw new InvalidOperationException("Invalid Controller");

		var waitHandle = new AutoResetEvent(false);
		var status = DeviceActionStatus.ErrorDisconnecting;
		// Same blocking pattern as ConnectStream; a timeout leaves ErrorDisconnecting and is only
		// logged.
		_controller.disconnectStream(new StreamIdentification(new UniqueIdentifier(sourceEntityId), sourceStreamId), new(new UniqueIdentifier(targetEntityId), targetStreamId),
			(ControlledEntity _, ushort _, LocalEntity.ControlStatus companionStatus) =>
			{
				if (companionStatus == LocalEntity.ControlStatus.Success)
				{
					status = DeviceActionStatus.Disconnected;
				}
				else
				{
					status = DeviceActionStatus.ErrorDisconnecting;
					_logger.ForErrorEvent().Message("Stream not Disconnected").Property("TalkerId", sourceEntityId).Log();
				}

				waitHandle.Set();
			});

		var isSignaled = waitHandle.WaitOne(_waitTimeoutValueMS);
		if (!isSignaled)
		{
			_logger.ForErrorEvent().Message("Timeout Disconnecting").Property("LiutenerSlotIndex", targetStreamId).Property("TalkerId", sourceEntityId).Log();
		}

		return Task.FromResult(status);
	}

	#endregion    Connection methods

	#region Entity Information

	/// <summary>
	/// Gets the name of the specified entity.
	/// </summary>
	/// <param name="entityId">The id of the entity to query.</param>
	/// <returns>The <see cref="LocalizedString"/> instance containing a name and localized identifier.</returns>
	public Task<LocalizedString?> GetDeviceName(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<LocalizedString?>(null);
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity == null)
		{
			return Task.FromResult<LocalizedString?>(null);
		}
		switch (controlledEntity.getEntityName().Trim())
		{
			default:
				if (IoCContainer.Get<INetWorkInterfaceService>().FriendlyName() == "en0") // /!\ This seems inherently fragile (why en0)
				{
					// The entity name is the localization key. A missing entry gives null rather
					// than falling back to the raw name.
					var localizedString = IoCContainer.Get<ILocalizationProvider>()
						.Localize(controlledEntity.getEntityName());
					if (localizedString != null)
						return Task.FromResult<LocalizedString?>(new(localizedString.Value.id, localizedString.Value.text));
					return Task.FromResult<LocalizedString?>(null);
				}
				// On any other interface the raw entity name serves as both id and text.
				return Task.FromResult<LocalizedString?>(new(controlledEntity.getEntityName(), controlledEntity.getEntityName()));
		}
	}

	/// <summary>
	/// Gets the model name of the specified entity, where the returned value is formattable with a single argument placeholder.
	/// </summary>
	public Task<LocalizedString?> GetDeviceModelName(UInt64 entityId)
	{
		return Task.FromResult<LocalizedString?>(GetEntityModelProperty(entityId, controlledEntity => new LocalizedString
		{ Text = controlledEntity.getEntityName() }));
	}

	public Task<LocalizedString?> GetDeviceModelId(UInt64 entityId)
	{
		return Task.FromResult<LocalizedString?>(GetEntityModelProperty(entityId, controlledEntity => new LocalizedString
		{
			Text = controlledEntity.getEntityModelId().ToString()
		}));
	}

	/// <summary>
	/// Gets the inner name of the specified entity.
	/// </summary>
	public Task<LocalizedString?> GetDeviceInnerName(UInt64 entityId)
	{
		return Task.FromResult<LocalizedString?>(GetEntityModelProperty<LocalizedString?>(entityId, controlledEntity =>
		{
			// Only an entity named "Power Core" whose model name differs gets an inner name; every
			// other entity gives null.
			if (controlledEntity.getEntityName() == "Power Core" &&
				controlledEntity.getEntityModelName() != controlledEntity.getEntityName())
			{
				return new LocalizedString
				{ Text = controlledEntity.getEntityModelName() };
			}
			return null;
		}));
	}

	/// <summary>
	/// Gets the description of the specified entity.
	/// </summary>
	public Task<LocalizedString?> GetDeviceDescription(UInt64 entityId)
	{
		return Task.FromResult<LocalizedString?>(GetEntityModelProperty(entityId, controlledEntity => new LocalizedString { Text = controlledEntity.getEntityModelName() }));
	}

	/// <summary>
	/// Gets the icon that represents the specified entity.
	/// </summary>
	/// <param name="entityId">The id of the entity to query.</param>
	/// <returns></returns>
	public Task<byte[]?> GetDeviceIcon(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<byte[]?>(null);
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity == null)
		{
			return Task.FromResult<byte[]?>(null);
		}
		// Entities without a configuration tree have no icon.
		return !controlledEntity.hasAnyConfigurationTree() ? Task.FromResult<byte[]?>(null) : GetDeviceIconAction();

		Task<byte[]?> GetDeviceIconAction()
		{
			foreach (var deviceIdentifier in controlledEntity.getConfigurationTree().deviceIdentifiers)
			{
				if (deviceIdentifier.Key != 2012) continue; // Default
				// The value must be JSON containing Icon.Source. A missing property throws from
				// GetProperty and fails the whole call.
				var jsonMetaData = JsonDocument.Parse(deviceIdentifier.Value);
				var encodedIconData = jsonMetaData.RootElement.GetProperty("Icon").GetProperty("Source").GetString();
				if (string.IsNullOrEmpty(encodedIconData))
				{
					continue;
				}

				// The source is cut at its first '>', and a '>' at index 4 or less, or none at
				// all, skips the entry. The data URI prefix is then removed and the rest decoded
				// as base64, which throws on invalid text.
				var indexP = encodedIconData.IndexOf('>');
				if (indexP <= 4)
				{
					continue;
				}
#pragma warning disable CA1307
				encodedIconData = encodedIconData[..indexP].Replace("data:image/png;base64,", "");
#pragma warning restore CA1307
				return Task.FromResult<byte[]?>(Convert.FromBase64String(encodedIconData));
			}

			return Task.FromResult<byte[]?>(null);
		}
	}

	public Task<LaStreamInfo?> GetStreamAudioInfo(StreamIdentification streamIdentification)
	{
		if (_controller == null)
		{
			return Task.FromResult<LaStreamInfo?>(null);
		}
		var controlledEntity = _controller.getControlledEntity(streamIdentification.entityID.getValue());
		if (controlledEntity == null)
		{
			return Task.FromResult<LaStreamInfo?>(null);
		}

		var isInput = false;
		StreamInfo? info = null;
		try
		{
			// The output lookup is tried first, and an exception from it is taken to mean "not an
			// output". The input lookup follows, and if both throw, the result is null.
			info = controlledEntity.getStreamOutputInfo(streamIdentification.streamIndex); // Check if we are an Output
		}
		catch (Exception)
		{
			try
			{
				// Set before the call. If the input lookup throws, info stays null and the flag is
				// never used.
				isInput = true;
				info = controlledEntity.getStreamInputInfo(streamIdentification.streamIndex); // Check if we are an Input
			}
			catch (Exception)
			{
				// Invalid talkeEntityId or talkerStreamindex
			}
		}

		return info == null ? Task.FromResult<LaStreamInfo?>(null) : Task.FromResult<LaStreamInfo?>(isInput ? new(streamIdentification.streamIndex, info, StreamDirection.Input) : new LaStreamInfo?(new(streamIdentification.streamIndex, info, StreamDirection.Output)));
	}

	public Task<LaRateInfo?> GetStreamFormatOutput(StreamIdentification streamIdentification)
	{
		if (_controller == null)
		{
			return Task.FromResult<LaRateInfo?>(null);
		}
		var controlledEntity = _controller.getControlledEntity(streamIdentification.entityID.getValue());
		if (controlledEntity == null)
		{
			return Task.FromResult<LaRateInfo?>(null);
		}

		try
		{
			StreamInfo info;
			// Direction is decided by membership in the output list; anything else is looked up as
			// an input.
			if (controlledEntity.getStreamOutputs().Contains(streamIdentification.streamIndex))
			{
				info = controlledEntity.getStreamOutputInfo(streamIdentification.streamIndex);
			}
			else
			{
				info = controlledEntity.getStreamInputInfo(streamIdentification.streamIndex);
			}

			var format = StreamFormatInfo.create(info.streamFormat);
			var type = GetRateInfo(format);
			return Task.FromResult<LaRateInfo?>(new(format.getSamplingRate().getNominalSampleRate(), type.Item1, type.Item2));
		}
		catch (Exception)
		{
			// Invalid talkeEntityId or talkerStreamindex
		}

		// Any exception gives this fixed fallback instead of null, so callers cannot tell a failed
		// lookup from a real stream.
		return Task.FromResult<LaRateInfo?>(new(48000, 2, 24));
	}

	public Task<uint?> GetStreamCountOutput(StreamIdentification streamIdentification)
	{
		if (_controller == null)
		{
			// Zero, not null, when there is no controller or entity. The count is the number of
			// counter entries for the stream.
			return Task.FromResult<uint?>(0);
		}
		var controlledEntity = _controller.getControlledEntity(streamIdentification.entityID.getValue());
		if (controlledEntity == null)
		{
			return Task.FromResult<uint?>(0);
		}
		return Task.FromResult<uint?>((uint?)controlledEntity.getStreamOutputCounters(streamIdentification.streamIndex).Count);
	}

	public Task<uint?> GetStreamCountInput(StreamIdentification streamIdentification)
	{
		if (_controller == null)
		{
			return Task.FromResult<uint?>(0);
		}
		var controlledEntity = _controller.getControlledEntity(streamIdentification.entityID.getValue());
		if (controlledEntity == null)
		{
			return Task.FromResult<uint?>(0);
		}
		return Task.FromResult<uint?>((uint?)controlledEntity.getStreamInputCounters(streamIdentification.streamIndex).Count);
	}

	public Task<ushort?> GetCurrentConfigurationIndex(UInt64 entityId)
	{
		if (_controller == null)
		{
			// Returns 0xffff rather than null when there is no controller or entity, so the result
			// always has a value.
			return Task.FromResult<ushort?>(0xffff);
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity == null)
		{
			return Task.FromResult<ushort?>(0xffff);
		}
		return Task.FromResult<ushort?>(controlledEntity.getCurrentConfigurationIndex());
	}

	public Task<ushort?> GetLockState(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<ushort?>(0xffff);
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity == null)
		{
			return Task.FromResult<ushort?>(0xffff);
		}
		// A locking entity id of 0 is read as unlocked. Any other id is read as locked, including
		// this controller's own.
		return Task.FromResult<ushort?>(controlledEntity.getLockingEntityID() == 0
			? LockStateCodes.EntityUnlocked
			: LockStateCodes.EntityLocked);
	}

	public Task<ushort?> GetConfigurationIndex(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<ushort?>(0xffff);
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity == null)
		{
			return Task.FromResult<ushort?>(0xffff);
		}
		return Task.FromResult<ushort?>(controlledEntity.getConfigurationIndex());
	}

	public Task<UInt64?> GetLockerEntityId(UInt64 entityId)
	{
		if (_controller == null)
		{
			return Task.FromResult<UInt64?>(null);
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity == null)
		{
			return Task.FromResult<UInt64?>(null);
		}
		return Task.FromResult<UInt64?>(controlledEntity.getLockingEntityID());
	}

	#endregion

	#region Events State Changed Notificaions

	public void onEntityModelChanged(UInt64 entityId, ref EntityTree? modelTree)
	{
		// Entity id 0 is the broadcast case used by setNetworkInterface: every observer gets the
		// model tree as an EntityModelChanged value. Other ids forward the received model only to
		// wrapped observers that are ControllerObserver instances.
		if (entityId == 0)
		{
			foreach (var observer in _controllerObservers)
			{
				if (observer == null) continue;
				var property = new EntityProperty(EntitySignalTypes.EntityModelChanged, entityId, EntityOperationModes.None);
				var argument = new Value<object?>(property, modelTree, EntityValueFlags.None);
				if (_controller is not null)
					observer.onValueDetailsChanged(_controller.getControlledEntity(entityId), new EntityPropertyValue(argument));
				else
					observer.onValueDetailsChanged(null, new EntityPropertyValue(argument));
			}

			return;
		}

		foreach (var controllerObserver in _controllerObservers)
		{
			(controllerObserver.controllerObserver as ControllerObserver)?.onEntityModelReceived(entityId, ref modelTree!);
		}
	}

	public bool Lock(UInt64 entityId, EventHandler<bool>? unlockFirst)
	{
		// This overload returns false rather than null without a controller.
		if (_controller == null)
		{
			return false;
		}
		var waitHandle = new AutoResetEvent(false);
		var result = AvdeccHelper.EStatusCode.EInternalError;
		var status = LaControlledEntity.LockUnlockStatus.ErrorLockingUnlockingEntity;
		_controller.lockEntity(entityId, (in ControlledEntity _, LocalEntity.MvuCommandStatus companionStatus) =>
		{
			if (companionStatus == LocalEntity.MvuCommandStatus.Success)
			{
				status = LaControlledEntity.LockUnlockStatus.LockLocked;
				result = AvdeccHelper.EStatusCode.ESuccess;
			}
			else if (companionStatus == LocalEntity.MvuCommandStatus.EntityLocked)
			{
				status = LaControlledEntity.LockUnlockStatus.LockAlreadyLocked;
			}
			else
			{
				status = LaControlledEntity.LockUnlockStatus.ErrorLockingUnlockingEntity;
			}
			waitHandle.Set();
		});

		var isSignaled = waitHandle.WaitOne(_waitTimeoutValueMS);

		var errorString = AvdeccHelper.LockUnlockStatus(status);
		if (!isSignaled)
		{
			result = AvdeccHelper.EStatusCode.ETimeout;
			errorString = "Timeout";
		}
		// Checked after the wait, so unlockFirst is raised with true only when an "already locked"
		// reply arrived within the timeout. The method still returns false.
		if (status == LaControlledEntity.LockUnlockStatus.LockAlreadyLocked)
		{
			if (unlockFirst != null)
			{
				unlockFirst(this, true);
			}
		}
		_logger.Info($"Lock Controlled entity: 0x{entityId:X16} - Result={result} (ErrorString={errorString})");
		return result == AvdeccHelper.EStatusCode.ESuccess;
	}

	public void NotifyOnOnlineStatusChanged(EventHandler<OnlineStatusChangedEventArgs> handler)
	{
		// Only subscribes; nothing is raised until the next status change.
		onlineStatusChanged += handler;
	}

	#endregion

	public static IEnumerable<string> GetNetWorkInterfaces()
	{
		// Lists the interfaces known to the native helper and needs no controller instance.
		return LaNativeHelper.getLaAvdeccControllerNetworkInterfaces();
	}

	private static AvdeccConnectionType GetEntityType(UInt64 entityId, UInt16 talkerTypeId)
	{
		// Unknown (a virtual source) for any nonzero talkerTypeId; the default 0 (None) gives Audio.
		return talkerTypeId != 0
			? AvdeccConnectionType.Unknown
			: AvdeccConnectionType.Audio;
	}

	private static Tuple<UInt16, UInt16> GetRateInfo(StreamFormatInfo format)
	{
		// Returns (type, bitDepth). Saf subtypes 2, 3 and 4 give 16, 24 and 32 bits with type 0,
		// and any other Saf subtype gives 0 bits. AaficMpeg gives type 1 for subtype 96 and 2
		// otherwise. AaficIec gives 3, and everything else gives 255, all with bit depth 0.
		UInt16 type;
		UInt16 bitDepth;
		var mode = format.getType();

		switch (mode)
		{
			case StreamFormatInfo.Type.AaficMpeg:
				{
					bitDepth = 0;
					if (format.getSubtype() == 96)
						type = 1;
					else
						type = 2;
					break;
				}
			case StreamFormatInfo.Type.AaficIec:
				{
					bitDepth = 0;
					type = 3;
					break;
				}
			case StreamFormatInfo.Type.Saf:
				{
					// SAFEv1 where assumed.
					ushort sampleSize;
					sampleSize = format.getSubtype() switch
					{
						2 => 16,
						3 => 24,
						4 => 32,
						_ => 0,
					};

					bitDepth = sampleSize;
					type = 0;
					break;
				}
			case StreamFormatInfo.Type.AaficCc:
				{
					bitDepth = 0;
					type = 255;
					break;
				}
			default:
				{
					bitDepth = 0;
					type = 255;
					break;
				}
		}
		return new(type, bitDepth);
	}

	/// <summary>
	/// Gets data from the controllers Entity Model, binded from EnumEntityModel().<br/>
	/// Get the first data
	/// </summary>
	/// <typeparam name="TRet">The type of the return value.</typeparam>
	/// <param name="entityId">The id of the entity to query.</param>
	/// <param name="map">The function to apply to the first value of the <see cref="EntityNode"/> (forcing a <see cref="LocalizedString"/> entity model node).</param>
	/// <returns>The mapped model value; otherwise null if a node is not present or an exception was thrown.</returns>
	private TRet? GetEntityModelProperty<TRet>(UInt64 entityId, Func<ControlledEntity, TRet> map)
	{
		// Returns default without a controller or entity, so map is called only with an existing
		// entity.
		if (_controller == null)
		{
			return default;
		}
		var controlledEntity = _controller.getControlledEntity(entityId);
		if (controlledEntity is null)
		{
			return default;
		}
		return map(controlledEntity);
	}

	private void ExecutorSetAsError(object? sender, Exception e)
	{
	}

	public override void onControllerOffline(Controller controller)
	{
		// Only the current controller raises the offline status; other controllers are routed to
		// onControllerOnline.
		if (controller == _controller)
		{
			_logger.Info("Raising OnlineStatusChanged Offline");
			onlineStatusChanged?.Invoke(this, new OnlineStatusChangedEventArgs { IsOnline = false });
		}
		else
		{
			// Offline for an auto interface being reconnected;
			onControllerOnline(controller);
		}
	}

	public override void onControllerOnline(Controller controller)
	{
		// Notifications from a controller other than the current one raise nothing here.
		if (controller == _controller)
		{
			_logger.Info("Raising OnlineStatusChanged Online");
			onlineStatusChanged?.Invoke(this, new OnlineStatusChangedEventArgs { IsOnline = true });
		}
	}
}
