/*
 * Exposes entity-removal notifications through a handler list in qz that is updated without locks,
 * and routes an operation to whichever underlying AVDECC controller knows a given entity.
 * StoreTransactionData copies the controller collection under _containerLock and then asks each
 * controller for the entity in list order. The first one that returns it runs the supplied action
 * and that entity is returned.
 */
using ControllerService.Internal;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace ControllerService
{
    public partial class RedundantAvdeccEntitiesController : RedundantControllerOnlineStateManager, IRedundantAvdeccEntitiesController, IRedundantControllerOnlineStateManager, IAvdeccEntitiesDataStore, IPendingOperationDataStore
    {
        event EventHandler<IAvdeccEntity> IAvdeccEntitiesDataStore.EntityRemoved
        {
            add
            {
                if (value == null)
                    return;

                var initialValue = qz;

                EventHandler<IAvdeccEntity> currentValue;
                EventHandler<IAvdeccEntity> newValue;

                // Combines against a snapshot and publishes only if qz still holds that snapshot;
                // if another thread changed it meanwhile, CompareExchange returns the newer list
                // and the loop combines again, so no concurrent subscription is lost.
                do
                {
                    currentValue = initialValue;
                    newValue = (EventHandler<IAvdeccEntity>)Delegate.Combine(currentValue, value);
                }
                while ((initialValue = Interlocked.CompareExchange(ref qz, newValue, currentValue)) != currentValue);
            }
            remove
            {
                if (value == null)
                    return;

                var initialValue = qz;

                EventHandler<IAvdeccEntity> currentValue;
                EventHandler<IAvdeccEntity> newValue;

                // Same retry loop as add, but with Delegate.Remove.
                do
                {
                    currentValue = initialValue;
                    newValue = (EventHandler<IAvdeccEntity>)Delegate.Remove(currentValue, value);
                }
                while ((initialValue = Interlocked.CompareExchange(ref qz, newValue, currentValue)) != currentValue);
            }
        }

        private IAvdeccEntity StoreTransactionData(ulong entityId, Action<IAvdeccEntitiesController, IAvdeccEntity> action)
        {
            List<IAvdeccEntitiesController> list;
            // Copying under the lock lets the loop below call controllers without holding
            // _containerLock.
            lock (_containerLock)
                list = _AvdeccEntitiesControllers.ToList();

            foreach (var controller in list)
            {
                var entity = controller.GetEntity(entityId);
                // The first controller that knows the entity handles it, even if the action
                // throws; later controllers are not asked.
                if (entity != null)
                {
                    try
                    {
                        action(controller, entity);
                        return entity;
                    }
                    catch (AvdeccOperationTimeoutException e)
                    {
                        // Timeouts propagate unlogged, while any other failure is logged before
                        // rethrowing.
                        throw;
                    }
                    catch (Exception e)
                    {
                        _logger.Error(e, $"Fatal exception running AVDECC controller operation");
                        throw;
                    }
                }
            }
            // Reached when the list is empty or no controller returns the entity.
            return null;
        }
    }
}
