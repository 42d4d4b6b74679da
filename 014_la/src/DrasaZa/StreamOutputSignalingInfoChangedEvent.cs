using System.Collections.Generic;

namespace DrasaZa
{
    /// <summary>
    /// Signal presence of an entity's stream outputs, one flag per bit of the reported mask.
    /// </summary>
    public readonly struct StreamOutputSignalingInfoChangedEvent
    {
        public StreamOutputSignalingInfoChangedEvent(ulong entityId, ushort streamIndex, IReadOnlyDictionary<ushort, bool> signalIndicators)
        {
            EntityId = entityId;
            StreamIndex = streamIndex;
            SignalIndicators = signalIndicators;
        }

        public ulong EntityId { get; }
        public ushort StreamIndex { get; }
        public IReadOnlyDictionary<ushort, bool> SignalIndicators { get; }
    }
}
