/*
 * Talker-side settings: channel mappings, plus presentation time, name and raw 64-bit format per
 * stream index; each is assigned only at initialization.
 */
using ControllerServiceModel.Datastore.Model;
using System.Collections.Concurrent;


namespace ControllerServiceModel.Datastore.Model
{
    public interface ITalkerConfiguration
    {
        ICollection<ChannelMapping> ChannelMappings { get; init; }
        Dictionary<ushort, UInt32> PresentationTimes { get; init; }
        Dictionary<ushort, string> StreamNames { get; init; }
        Dictionary<ushort, ulong> StreamFormats { get; init; }
    }
}
