/*
 * Settings snapshot for one entity: name, clock source, cluster names by index, and its listener
 * and talker sides; every member is settable.
 */
using System.Collections.Concurrent;


namespace ControllerServiceModel.Datastore.Model
{
    public interface IEntityConfiguration
    {
        IClockSource ClockSource { get; set; }
        Dictionary<ushort, string> ClusterNames { get; set; }
        string EntityName { get; set; }
        IListenerConfiguration ListenerConfiguration { get; set; }
        ITalkerConfiguration TalkerConfiguration { get; set; }
    }
}
