/*
 * Implements ITalkerConfiguration with init-only properties and no initial values, so any member
 * left out of the initializer stays null.
 */
using System.Collections.Concurrent;

namespace ControllerServiceModel.Datastore.Model
{
    public class TalkerConfiguration : ITalkerConfiguration
    {
        public Dictionary<ushort, UInt32> PresentationTimes { get; init; }
        public ICollection<ChannelMapping> ChannelMappings { get; init; }
        public Dictionary<ushort, string> StreamNames { get; init; }
        public Dictionary<ushort, ulong> StreamFormats { get; init; }
    }
}
