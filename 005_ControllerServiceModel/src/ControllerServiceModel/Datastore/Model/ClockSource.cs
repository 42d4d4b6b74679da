/*
 * Clock source hierarchy with a base that holds an index and a settable name, plus four subclasses
 * for stream clock, stream audio, internal and external sources. The two stream-based kinds add a
 * stream index. Internal and external kinds override KeepWhenSelectingAsMaster to true. Each
 * subclass's ToString prints its own type name with its fields.
 */
namespace ControllerServiceModel.Datastore.Model;

public abstract class ClockSource : IClockSource
{
    public string Name { get; set; }

    public ushort Index { get; }

    protected ClockSource(ushort index, string name)
    {
        Name = name;
        Index = index;
    }

    /// <summary>
    /// Virtual so each kind decides; the stream clock and stream audio sources inherit this false
    /// value.
    /// </summary>
    public virtual bool KeepWhenSelectingAsMaster { get { return false; } }
}

public class StreamClockSource : ClockSource
{
    public StreamClockSource(ushort index, string name, ushort streamIndex) : base(index, name)
    {
        StreamIndex = streamIndex;
    }

    public ushort StreamIndex { get; }

    public override string ToString()
    {
        return $"{nameof(StreamClockSource)} index={Index} name={Name} streamIndex={StreamIndex}";
    }
}

public class StreamAudioSource : ClockSource
{
    public StreamAudioSource(ushort index, string name, ushort streamIndex) : base(index, name)
    {
        StreamIndex = streamIndex;
    }

    public ushort StreamIndex { get; }

    public override string ToString()
    {
        return $"{nameof(StreamAudioSource)} index={Index} name={Name} streamIndex={StreamIndex}";
    }
}

public class InternalClockSource : ClockSource
{
    public InternalClockSource(ushort index, string name) : base(index, name)
    {
    }

    /// <summary>
    /// Returns true, unlike the stream-based sources, which keep the base false.
    /// </summary>
    public override bool KeepWhenSelectingAsMaster { get { return true; } }

    public override string ToString()
    {
        return $"{nameof(InternalClockSource)} index={Index} name={Name}";
    }
}

public class ExternalClockSource : ClockSource
{
    public ExternalClockSource(ushort index, string name) : base(index, name)
    {
    }

    public override bool KeepWhenSelectingAsMaster { get { return true; } }

    public override string ToString()
    {
        return $"{nameof(ExternalClockSource)} index={Index} name={Name}";
    }
}
