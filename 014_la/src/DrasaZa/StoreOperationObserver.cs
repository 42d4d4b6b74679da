/*
 * Relays operation events for one entity to subscribers. Progress callbacks whose entity id
 * matches the one fixed at construction raise ProgressPercentageChanged. Completion callbacks
 * raise Finished, with true meaning failure. Events for other entities are only logged at debug
 * level. The _finished flag links the two completion paths, so a controller-level completion is
 * only logged once the entity-level completion has already raised Finished.
 */
using la.avdecc.controller;
using la.avdecc.entity.model;
using NLog;
using System;
using System.Threading;
using static la.avdecc.controller.Controller;

namespace DrasaZa
{
	public class StoreOperationObserver : ControllerObserver
	{
		public override Logger Logger { get; } = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Entity id fixed at construction; every entity callback is compared against it.
		/// </summary>
		private readonly ulong _entityId;
        private EventHandler<float>? _onProgressPercentageChanged;
		private EventHandler<bool>? _onFinished; // true if failed, false if success
		/// <summary>
		/// Set by onOperationCompleted for the matching entity and read by
		/// OnControllerOperationCompleted to avoid raising Finished a second time.
		/// </summary>
		private bool _finished;
		private ushort? _setAvbInterfaceIndex;
		public StoreOperationObserver(ulong entityId)
		{
			_entityId = entityId;
		}

		public ushort? SetAvbInterfaceIndex
		{
			get => _setAvbInterfaceIndex;
			set => _setAvbInterfaceIndex = value;
		}

		public event EventHandler<bool> Finished
		{
			// Lock-free subscribe: read the current delegate, combine it with the new handler, and
			// swap only if no other thread changed the field meanwhile; on a lost race
			// CompareExchange returns the newer value and the loop retries with it.
			add
			{
				EventHandler<bool>? initial;
				var compareExchange = _onFinished;
				do
				{
					initial = compareExchange;
					var newValue = (EventHandler<bool>?)System.Delegate.Combine(initial, value);
					compareExchange = Interlocked.CompareExchange(ref _onFinished, newValue, initial);
				}
				while (compareExchange != initial);
			}
			// Same retry loop as add, using Delegate.Remove; removing a handler that is not
			// subscribed leaves the delegate unchanged.
			remove
			{
				EventHandler<bool>? initial;
				var compareExchange = _onFinished;
				do
				{
					initial = compareExchange;
					var newValue = (EventHandler<bool>?)System.Delegate.Remove(initial, value);
					compareExchange = Interlocked.CompareExchange(ref _onFinished, newValue, initial);
				}
				while (compareExchange != initial);
			}
		}

		public event EventHandler<float>? ProgressPercentageChanged
		{
			add
			{
				EventHandler<float>? initial;
				var compareExchange = _onProgressPercentageChanged;
				do
				{
					initial = compareExchange;
					var newValue = (EventHandler<float>?)System.Delegate.Combine(initial, value);
					compareExchange = Interlocked.CompareExchange(ref _onProgressPercentageChanged, newValue, initial);
				}
				while (compareExchange != initial);
			}
			remove
			{
				EventHandler<float>? initial;
				var compareExchange = _onProgressPercentageChanged;
				do
				{
					initial = compareExchange;
					var newValue = (EventHandler<float>?)System.Delegate.Remove(initial, value);
					compareExchange = Interlocked.CompareExchange(ref _onProgressPercentageChanged, newValue, initial);
				}
				while (compareExchange != initial);
			}
		}

		/// <summary>
		/// Nothing is kept per entity.
		/// </summary>
		public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
		{
		}

		public void Forget(ControlledEntity entity)
		{
			// Resolves the id through GetEntityId and passes null as the model.
			ForgetEntity(GetEntityId(entity), null);
		}

		public override void onOperationProgress(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort index, ushort operationId, float percentComplete)
		{
			if (_entityId == GetEntityId(entity))
			{
				// With no subscribers the progress value is dropped.
				_onProgressPercentageChanged?.Invoke(this, percentComplete);
			}
			else
			{
				Logger.Debug($"Progress event for eid {GetEntityId(entity)} index {index} not expected");
			}
		}

		public override void onOperationCompleted(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationId, bool success)
		{
			if (_entityId == GetEntityId(entity))
			{
				_finished = true;
				// Inverts success so the argument is true on failure, e.g. success false raises
				// Finished with true.
				_onFinished?.Invoke(this, !success);
			}
			else
			{
				Logger.Debug($"Operation completed event for eid {GetEntityId(entity)} success {success} not expected");
			}
		}

        public void OnControllerOperationCompleted(Controller controller, ulong operationId, bool success)
        {
			// No entity id check on this path; it raises Finished only if the entity-level
			// completion has not already done so.
			if (!_finished)
			{
				_onFinished?.Invoke(this, !success);
			}
			else
			{
				Logger.Debug($"Store operation finish event for eid {operationId} not expected");
			}
        }
    }
}
