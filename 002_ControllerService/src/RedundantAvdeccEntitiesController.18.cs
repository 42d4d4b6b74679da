/*
 * Presents several inner controllers held in _controllers as one. Remote controllers and entities
 * are merged so the first controller to report an ID wins. Sniffer changes and pending-operation
 * status go to every inner controller. Status and friendly-name registration go only to the
 * controller at index 0, so list order decides the outcome.
 */
using AvdeccNetworkTools;
using ControllerService.Exceptions;
using ControllerService.Internal;
using ControllerService.Redundancy.Primary;
using ControllerService.Redundancy.Secondary;
using ControllerServiceModel;
using ControllerServiceModel.Common;
using ControllerServiceModel.Common.Commands;
using ControllerServiceModel.Common.Commands.ControllerManager;
using ControllerServiceModel.Common.Commands.DeviceController;
using ControllerServiceModel.Datastore.Model;
using NLog;
using Sentry;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace ControllerService {

	public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController {

		/// <inheritdoc/>
		public ReadOnlyDictionary<ulong, AvdeccController> GetRemoteControllers() {
			// Keyed by entity ID; TryAdd keeps whichever controller appears earlier in
			// _controllers.
			Dictionary<ulong, AvdeccController> remoteControllers = [];
			foreach (IAvdeccEntitiesController? controller in _controllers) {
				// Combine all remote controllers from all active controllers
				foreach (KeyValuePair<ulong, AvdeccController> remoteControllerEntityId in controller.GetRemoteControllers()) {
					// If a controller was already made available by another controller make sure we do not replace it as it could be a different instance
					remoteControllers.TryAdd(remoteControllerEntityId.Key, remoteControllerEntityId.Value);
				}
			}

			// Wraps a dictionary built fresh on each call, so callers cannot change it.
			return new(remoteControllers);
		}

		/// <inheritdoc/>
		public ReadOnlyCollection<IAvdeccEntity> GetEntities() {
			// Keyed by GetId(), so an entity seen by two controllers appears once, taken from the
			// earlier controller.
			Dictionary<string, IAvdeccEntity> entities = [];
			foreach (IAvdeccEntitiesController? controller in _controllers) {
				// Combine all entities from all active controllers
				foreach (IAvdeccEntity? entity in controller.GetEntities()) {
					// Make sure we don't already add this entity from another controller
					var key = entity.GetId();
					if (!entities.ContainsKey(key)) {
						entities.Add(key, entity);
					}
				}
			}

			return entities.Values.ToList().AsReadOnly();
		}

		/// <inheritdoc/>
		public void SendPendingOperationsStatus(PendingOperations pendingOperationsDetails) {
			// Every operation goes to every controller as its own single-item batch: two
			// controllers and three operations make six calls.
			foreach (IAvdeccEntitiesController? controller in _controllers) {
				// Combine all pending operations
				foreach (ControllerService.Internal.PendingOperationDetails? pendingOperation in pendingOperationsDetails) {
					controller.SendPendingOperationsStatus(new ControllerServiceModel.Common.Commands.DeviceController.PendingOperations([pendingOperation]));
				}
			}
		}

		/// <inheritdoc/>
		public async Task<ControllerStatus> GetControllerStatusAsync() {
			// With no inner controllers there is no real status to ask for, so an Open interface
			// status is reported.
			if (_controllers.Count > 0) {
				return await _controllers[0].GetControllerStatusAsync();
			}
			return new() { InterfaceStatus = ControlStatus.Open };
		}

		/// <inheritdoc/>
		public void AddAemCommandSniffer(ushort id, ConnectionDirection direction, IMessageQueue<IDeviceControllerCommand> aemSniffer) {
			foreach (IAvdeccEntitiesController? controller in _controllers) {
				controller.AddAemCommandSniffer(id, direction, aemSniffer);
			}
		}

		/// <inheritdoc/>
		public void RemoveAemCommandSniffer(ushort id, ConnectionDirection direction) {
			foreach (IAvdeccEntitiesController? controller in _controllers) {
				controller.RemoveAemCommandSniffer(id, direction);
			}
		}

		/// <inheritdoc/>
		public override async Task<IInternalAvdeccEntity> RegisterEntityFriendlyNameAsync(ulong entityId, ushort entityIndex, string value, bool startOperationTimer) {
			// The base registration runs first and its result is returned; the index-0
			// controller's result is discarded.
			var returnValue = await base.RegisterEntityFriendlyNameAsync(entityId, entityIndex, value, startOperationTimer);
			if (_controllers.Count > 0) {
				// Register the name in the primary controller only
				await _controllers[0].RegisterEntityFriendlyNameAsync(entityId, entityIndex, value, startOperationTimer);
			}
			return returnValue;
		}

		#region Private methods

		/// <summary>
		/// Takes the log level as a delegate, so callers choose it, then passes the exception to
		/// SentryHelper.
		/// </summary>
		private static void RecordUnhandledException(Action<string> loggerMethod, Exception ex) {
			loggerMethod($"Unhandled exception in RedundantAvdeccEntitiesController:\n{ex}");
			SentryHelper.CaptureExceptionIfEnabled(ex);
		}

		private IInternalAvdeccEntity? GetPrimaryOrOnlyEntity(ulong entityId) {
			// The query is lazy, so Any, First and Last each run GetEntity across the controllers
			// again.
			IEnumerable<IInternalAvdeccEntity>? entities = _controllers.Select(c => c.GetEntity(entityId)).Where(e => e != null).Cast<IInternalAvdeccEntity>();
			if (entities.Any()) {
				// A non-empty LockingControllerId on the earliest match selects it. Otherwise the
				// last match is used: if two controllers hold the entity and the first has no lock
				// ID, the second's copy is returned. With a single match, First and Last are the
				// same entity.
				if (!string.IsNullOrEmpty(entities.First().LockingControllerId)) {
					return entities.First(); // Primary entity
				}
				return entities.Last(); // Secondary entity if the primary one is not available
			}
			return null;
		}

		#endregion
	}
}
