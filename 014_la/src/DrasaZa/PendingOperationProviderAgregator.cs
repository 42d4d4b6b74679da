using System;
using ControllerServiceModel.Datastore;
using la.avdecc.controller;
using la.avdecc.entity.model;
using NLog;

namespace DrasaZa
{
    /// <summary>
    /// Gathers the long operations the native controller reports on entities (progress, then
    /// completion) into pending operation events named after the descriptor they run on.
    /// </summary>
    public class PendingOperationProviderAgregator : ControllerObserver, IPendingOperationProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public override Logger Logger => _logger;

        public event EventHandler<PendingOperationEvent>? PendingOperationStateChanged;

        public override void onOperationProgress(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete)
        {
            PendingOperationStateChanged?.Invoke(this, new PendingOperationEvent(GetEntityId(entity), $"{descriptorType} {descriptorIndex}", PendingOperationState.Processing));
        }

        public override void onOperationCompleted(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, bool failed)
        {
            PendingOperationStateChanged?.Invoke(this, new PendingOperationEvent(GetEntityId(entity), $"{descriptorType} {descriptorIndex}", PendingOperationState.Finished));
        }

        /// <summary>
        /// Nothing is kept per entity.
        /// </summary>
        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
        }
    }
}
