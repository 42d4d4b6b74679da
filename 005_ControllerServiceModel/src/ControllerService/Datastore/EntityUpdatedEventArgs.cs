/*
 * Event payload naming an entity and the name of the property that changed on it; both are set
 * once at construction.
 */
using ControllerService.Datastore.Model;

namespace ControllerService.Datastore;

public class EntityUpdatedEventArgs : EventArgs
{
    public EntityUpdatedEventArgs(IAvdeccEntity entity, string propertyName)
    {
        Entity = entity;
        PropertyName = propertyName;
    }
    public IAvdeccEntity Entity { get; init; }
    public string PropertyName { get; init; }
}
