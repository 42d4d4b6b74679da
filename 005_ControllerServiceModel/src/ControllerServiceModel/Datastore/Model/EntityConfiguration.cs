/*
 * Entity configuration bundling a name, a clock source, cluster names by index, and talker and
 * listener configurations; only the latter two are set by the constructor, so the rest stay null
 * until assigned.
 */
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore.Model;

public class EntityConfiguration : IEntityConfiguration
{
    public EntityConfiguration(IListenerConfiguration listenerConfiguration, ITalkerConfiguration talkerConfiguration)
    {
        TalkerConfiguration = talkerConfiguration;
        ListenerConfiguration = listenerConfiguration;
    }

    public string EntityName { get; set; }
    public IClockSource ClockSource { get; set; }
    public Dictionary<ushort, string> ClusterNames { get; set; }
    public ITalkerConfiguration TalkerConfiguration { get; set; }
    public IListenerConfiguration ListenerConfiguration { get; set; }
}
