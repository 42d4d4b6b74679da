/*
 * Read side of the discovered-entity store: a read-only snapshot of entities, lookup by 64-bit
 * entity id, and events for discovery, updates and loss, where loss carries only the id.
 */
using System.Collections.ObjectModel;
using ControllerService.Datastore.Model;


namespace ControllerService.Datastore
{
    public interface IAvdeccEntitiesDataStore
    {
        // Events
        event EventHandler<IAvdeccEntity> EntityDiscovered;
        event EventHandler<UInt64> EntityOffline;
        event EventHandler<EntityUpdatedEventArgs> EntityUpdated;

        // IAvdeccEntitiesDataStore Members
        ReadOnlyCollection<IAvdeccEntity> GetDiscoveredAvdeccEntities();
        IAvdeccEntity GetEntity(UInt64 entityId);
    }
}
