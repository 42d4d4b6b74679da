/*
 * Probing stages stored in a byte, from Disabled 0 to Completed 3.
 */
namespace ControllerServiceModel.Datastore
{
    public enum ProbingStatus : byte
    {
        Disabled,
        Passive,
        Active,
        Completed
    }
}
