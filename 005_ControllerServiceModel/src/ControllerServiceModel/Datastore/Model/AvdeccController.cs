namespace ControllerServiceModel.Datastore.Model;

/// <summary>
/// Another AVDECC controller seen on the network.
/// </summary>
public class AvdeccController
{
    public AvdeccController(UInt64 entityId)
    {
        EntityId = entityId;
    }

    public UInt64 EntityId { get; }
}
