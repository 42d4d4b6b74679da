using System;
using System.Collections.Generic;
using System.Linq;
using ControllerService;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using la.atdeccAutomation;
using la.avdecc;
using NLog;

namespace DrasaZa;

/// <summary>
/// AutomationController.Observer event bridge to ControllerService.DataStore.
/// </summary>
internal class LaAutomationControllerObserver : AutomationController.Observer, IPendingOperationProvider
{
	private readonly Logger _logger;

	/// <summary>
	/// Stays null until SetDebugLogger is called, so users must check for null.
	/// </summary>
	private IMessageCenterDebugLogger? _debugLogger;

	// ControllerService.DataStore implemented through the ControllerService.ControllerInterface
	ControllerService.ControllerInterface? _ctrlInterface = null;

	/// Raised when a pending operation is added.
	public event EventHandler<PendingOperationEvent>? OnPendingOperationAdded;

	/// Raised when the configuration of an entity is blocked.
	public event EventHandler<EntityConfigurationBlockedEvent>? OnEntityConfigurationBlocked;

	/// Raised when the configuration status of an entity changes.
	public event EventHandler<EntityConfigurationStatusChanged>? OnEntityConfigurationStatusChanged;

	/// SetDebugLogger method.
	/// Set the debug logger used by the observer.
	/// @param debugLogger The debug logger.
	public void SetDebugLogger(IMessageCenterDebugLogger debugLogger)
	{
		// Replaces any logger set earlier.
		_debugLogger = debugLogger;
	}

	/// MapEntityConfigurationStatus method.
	/// Convert Configuration Status enumeration from LA library to Native Datastore.
	/// @param status The status to convert to Datastore model from LA library.
	/// @return The Datastore EntityConfigurationStatus enumeration.
	private EntityConfigurationStatus MapEntityConfigurationStatus(la.atdeccAutomation.EntityConfiguration.Status status)
	{
		// Any status without a case here falls back to Unknown rather than throwing.
		return status switch
		{
			la.atdeccAutomation.EntityConfiguration.Status.Unknown => EntityConfigurationStatus.Unknown,
			la.atdeccAutomation.EntityConfiguration.Status.Idle => EntityConfigurationStatus.Idle,
			la.atdeccAutomation.EntityConfiguration.Status.InProgress => EntityConfigurationStatus.InProgress,
			la.atdeccAutomation.EntityConfiguration.Status.Pending => EntityConfigurationStatus.Pending,
			la.atdeccAutomation.EntityConfiguration.Status.Configured => EntityConfigurationStatus.Configured,
			la.atdeccAutomation.EntityConfiguration.Status.Failed => EntityConfigurationStatus.Failed,
			la.atdeccAutomation.EntityConfiguration.Status.Offline => EntityConfigurationStatus.Offline,
			_ => EntityConfigurationStatus.Unknown,
		};
	}

	/// MapPendingReason method.
	/// Convert Configuration Pending Reason enumeration from LA library to Native Datastore.
	/// @param reason The pending reason to convert to Datastore model from LA library.
	/// @return The Datastore EntityConfigurationBlockedReason enumeration.
	private static EntityConfigurationBlockedReason MapPendingReason(la.atdeccAutomation.EntityConfiguration.PendingReason reason)
	{
		// Any reason without a case here falls back to None. That looks exactly like the unblocked
		// notification, so a new library reason must get its own case here.
		return reason switch
		{
			la.atdeccAutomation.EntityConfiguration.PendingReason.None => EntityConfigurationBlockedReason.None,
			la.atdeccAutomation.EntityConfiguration.PendingReason.EntityOffline => EntityConfigurationBlockedReason.EntityOffline,
			la.atdeccAutomation.EntityConfiguration.PendingReason.EntityNotAcquired => EntityConfigurationBlockedReason.EntityNotAcquired,
			la.atdeccAutomation.EntityConfiguration.PendingReason.EntityLockedByOther => EntityConfigurationBlockedReason.EntityLockedByOther,
			la.atdeccAutomation.EntityConfiguration.PendingReason.MissingDependency => EntityConfigurationBlockedReason.MissingDependency,
			la.atdeccAutomation.EntityConfiguration.PendingReason.IncompatibleConfiguration => EntityConfigurationBlockedReason.IncompatibleConfiguration,
			la.atdeccAutomation.EntityConfiguration.PendingReason.Unsupported => EntityConfigurationBlockedReason.Unsupported,
			_ => EntityConfigurationBlockedReason.None,
		};
	}

	/// FormatEntityIds method.
	/// Format a list of entity identifiers for logging.
	/// @param entityIds The entity identifiers to format.
	/// @return The formatted list.
	private static string FormatEntityIds(UniqueIdentifierVector entityIds)
	{
		// Each id carries a trailing space before the comma join, so two ids read "[X ,Y ]". An
		// empty vector gives "[]".
		return "[" + string.Join(',', entityIds.Select(id => ControllerServiceModel.Utils.EntityIdToHex(id.getValue()) + " ")) + "]";
	}

	/// RaiseEntityConfigurationStatusChanged method.
	/// Notify the listeners of a configuration status change of an entity.
	/// @param entityId The entity identifier.
	/// @param status The new configuration status.
	private void RaiseEntityConfigurationStatusChanged(UniqueIdentifier entityId, la.atdeccAutomation.EntityConfiguration.Status status)
	{
		// With no subscribers this does nothing. Handlers run synchronously on the caller's
		// thread, so a throwing handler propagates into the caller.
		OnEntityConfigurationStatusChanged?.Invoke(this, new EntityConfigurationStatusChanged(entityId.getValue(), MapEntityConfigurationStatus(status)));
	}

	/// RaiseEntityConfigurationUnblocked method.
	/// Notify the listeners that the configuration of an entity is no longer blocked.
	/// @param entityId The entity identifier.
	private void RaiseEntityConfigurationUnblocked(UniqueIdentifier entityId)
	{
		// The unblocked state reuses the blocked event with reason None and an empty blocker list.
		// Listeners must read None as the block being cleared.
		OnEntityConfigurationBlocked?.Invoke(this, new EntityConfigurationBlockedEvent(entityId.getValue(), EntityConfigurationBlockedReason.None, new List<ulong>()));
	}

	/// RaiseEntityConfigurationBlocked method.
	/// Notify the listeners that the configuration of an entity is blocked.
	/// @param entityId The entity identifier.
	/// @param reason The reason for the block.
	/// @param blockingEntities The entities that block the configuration.
	private void RaiseEntityConfigurationBlocked(UniqueIdentifier entityId, la.atdeccAutomation.EntityConfiguration.PendingReason reason, UniqueIdentifierVector blockingEntities)
	{
		// The blockers are copied into a new List<ulong>, so listeners never hold the library's
		// vector.
		OnEntityConfigurationBlocked?.Invoke(this, new EntityConfigurationBlockedEvent(entityId.getValue(), MapPendingReason(reason), blockingEntities.Select(id => id.getValue()).ToList()));
	}

	/// datastore method.
	/// Access the Datastore transferred to the observer.
	/// @return The DataStore instance.
	private DataStore datastore()
	{
		// Precondition: _ctrlInterface must be set before this is called, otherwise a
		// NullReferenceException is thrown.
		return _ctrlInterface!.DataStore;
	}
}
