using System;

namespace DrasaZa.Model
{
    /// <summary>
    /// Another controller seen on the network, keyed by its entity id.
    /// </summary>
    public class AvdeccController
    {
        public AvdeccController(UInt64 entityId)
        {
            EntityId = entityId;
        }

        public UInt64 EntityId { get; }
    }
}
