/*
 * Audio cluster model with a base holding three indices and two subclasses: a static cluster with
 * a settable default name and a dynamic cluster with a settable name.
 */
namespace ControllerServiceModel.Datastore.Model;

public abstract class AudioCluster
{
    /// <summary>
    /// Protected, so clusters are built only through a subclass; the three indices are get-only and
    /// fixed once set here.
    /// </summary>
    protected AudioCluster(uint globalIndex, ushort avbIndex, ushort streamPortIndex)
    {
        AvbIndex = avbIndex;
        GlobalIndex = globalIndex;
        StreamPortIndex = streamPortIndex;
    }

    public ushort AvbIndex { get; }
    public uint GlobalIndex { get; }
    public ushort StreamPortIndex { get; }
}

public class AudioClusterStatic : AudioCluster
{
    public AudioClusterStatic(uint globalIndex, ushort avbIndex, ushort streamPortIndex, string defaultName) : base(globalIndex, avbIndex, streamPortIndex)
    {
        DefaultName = defaultName;
    }
    public string DefaultName
    {
        get;
        set;
    }
}

public class AudioClusterDynamic : AudioCluster
{
    public AudioClusterDynamic(uint globalIndex, ushort avbIndex, ushort streamPortIndex, string name) : base(globalIndex, avbIndex, streamPortIndex)
    {
        Name = name;
    }

    public string Name
    {
        get;
        set;
    }
}
