/*
 * Kinds of entity counters, namely AECP timeouts and retries; None is 0.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public enum EntityCountersType
    {
        None,
        AecpTimeout,
        AecpRetry
    }
}
