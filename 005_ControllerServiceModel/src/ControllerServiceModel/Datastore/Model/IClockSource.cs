/*
 * Clock source by name and index, with a flag consulted when selecting it as master.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public interface IClockSource
    {
        string Name { get; }
        ushort Index { get; }
        bool KeepWhenSelectingAsMaster { get; }
    }
}
