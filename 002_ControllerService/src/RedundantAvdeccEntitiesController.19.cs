/*
 * Combines several IAvdeccEntitiesController instances behind one redundant controller. The
 * constructor attaches the same six handlers to every underlying controller, and Dispose detaches
 * them. Queries merge results across controllers: the controller map, entity enumeration and
 * interface connection states. Pending operations are tracked per entity and operation name and
 * reported through PendingOperationStateChanged. Entity preloading and ID generation go to the
 * automation layer.
 */
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Net.NetworkInformation;
using ControllerService.ConnectManagement;
using ControllerService.Exceptions;
using ControllerService.Libraries.ConcurrentCollections;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Attributes;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using Newtonsoft.Json;

namespace ControllerService;

public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController
{
	/// <summary>
	/// The controller sequence is copied into a list once, so controllers added to the caller's
	/// collection later are neither subscribed nor queried.
	/// </summary>
	public RedundantAvdeccEntitiesController(string controllerInterfaceName, List<NetworkInterface> networkInterfaces, IEnumerable<IAvdeccEntitiesController> controllers, IAutomationLayer automationLayer) : base(controllerInterfaceName, networkInterfaces)
	{
		_automationLayer = automationLayer;
		_controllers = controllers.ToList();

		_pendingOperations = [];
		BindControllersEvent();
	}

	protected override void Dispose(bool disposing)
	{
		// Repeated Dispose calls return here, because the flag is set only after every controller
		// has been unsubscribed.
		if (_disposed)
		{
			return;
		}

		// Iterates over a copy, so a change to _controllers during unsubscription cannot break the
		// loop.
		foreach (IAvdeccEntitiesController item in _controllers.ToList())
		{
			UnsubscribeController(item);
		}

		_disposed = true;
	}

	private void BindControllersEvent()
	{
		foreach (IAvdeccEntitiesController controller in _controllers)
		{
			controller.NetworkInterfaceDown += OnNetworkInterfaceDown;
			controller.EntityDiscovered += OnEntityDiscovered;
			controller.EntityUpdated += OnEntityUpdated;
			controller.EntityOffline += OnEntityOffline;
			controller.RemoteControllerOnline += OnRemoteControllerOnline;
			controller.RemoteControllerOffline += OnRemoteControllerOffline;
		}
	}

	/// <summary>
	/// Must remove the same six handlers BindControllersEvent adds, or a disposed wrapper keeps
	/// receiving that controller's events.
	/// </summary>
	private void UnsubscribeController(IAvdeccEntitiesController controller)
	{
		controller.NetworkInterfaceDown -= OnNetworkInterfaceDown;
		controller.EntityDiscovered -= OnEntityDiscovered;
		controller.EntityUpdated -= OnEntityUpdated;
		controller.EntityOffline -= OnEntityOffline;
		controller.RemoteControllerOnline -= OnRemoteControllerOnline;
		controller.RemoteControllerOffline -= OnRemoteControllerOffline;
	}

	/// <summary>
	/// Uses the mappings of the entity's first audio output stream and yields one name per mapping,
	/// so three mappings give T0, T1, T2. Throws if the entity, an audio output stream or the
	/// talker mappings are missing.
	/// </summary>
	private List<string> GetTransformNames(IEntityConfiguration entityConfiguration, uint maxTransformCount)
	{
		IAvdeccEntity avdeccEntity = GetEntity(entityConfiguration.EntityId) ?? throw new EntityNotFoundException(entityConfiguration.EntityId);
		if (avdeccEntity.OutputStreams.FirstOrDefault(stream => stream.IsAudio()) is not IAudioStream audioStream)
		{
			throw new InvalidOperationException($"No audio output stream found for entity {avdeccEntity.EntityId:x16}.");
		}

		ChannelMappingCollection? audioMappings = entityConfiguration.TalkerConfiguration?.StreamOutputMappings[audioStream.Index];
		if (audioMappings is null)
		{
			throw new InvalidOperationException($"No audio mappings found for entity {avdeccEntity.EntityId:x16}.");
		}

		List<string> transformNames = new List<string>(audioMappings.Count);
		for (int i = 0; i < audioMappings.Count; ++i)
		{
			transformNames.Add($"T{i}");
		}
		return transformNames;
	}

	public ReadOnlyDictionary<ulong, AvdeccController> GetControllers()
	{
		Dictionary<ulong, AvdeccController> controllers = new Dictionary<ulong, AvdeccController>();

		foreach (IAvdeccEntitiesController avdeccEntitiesController in _controllers)
		{
			foreach (KeyValuePair<ulong, AvdeccController> kvp in avdeccEntitiesController.GetControllers())
			{
				// When several controllers report the same key, the one later in _controllers
				// overwrites earlier values.
				controllers[kvp.Key] = kvp.Value;
			}
		}

		return new ReadOnlyDictionary<ulong, AvdeccController>(controllers);
	}

	private void UpdateState(IEnumerable<ulong> entityIds, bool success, string operation)
	{
		foreach (ulong entityId in entityIds)
		{
			// For each entity, the event is raised with a snapshot of all pending states, even if
			// no matching entry was removed.
			_pendingOperations.Remove(new EntityPendingOperation(entityId, operation));
			PendingOperationStateChanged?.Invoke(this, new(GetPendingOperationStates(), new PendingOperationEvent(entityId, operation, PendingOperationState.CommandResponse)));
		}
	}

	/// <inheritdoc />
	public IDictionary<uint, ControllerConnectionState> GetNetworkInterfaceStates()
	{
		return FindHighestConnectionState();
	}

	/// <inheritdoc />
	public bool IsOnline()
	{
		// The redundant controller counts as online when at least one interface reports Online.
		return FindHighestConnectionState().Any(tuple => tuple.Value is ControllerConnectionState.Online);
	}

	public PreloadEntitiesResult PreloadEntities(string configuration)
	{
		return _automationLayer.PreloadEntities(configuration);
	}

	public uint GenerateId()
	{
		return _automationLayer.GenerateId();
	}

	public IEnumerator<IAvdeccEntity> GetEnumerator()
	{
		// Passes one enumerator per underlying controller, in the order of _controllers.
		return new AvdeccEntityEnumerator(_controllers.Select(item => ((IEnumerable<IAvdeccEntity>)item).GetEnumerator()));
	}
}
