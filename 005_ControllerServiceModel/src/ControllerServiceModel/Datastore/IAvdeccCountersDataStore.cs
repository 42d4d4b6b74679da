/*
 * Counters per entity: input stream counters nested as stream index, then counter type, to a
 * 32-bit value; entity counters as type to a 64-bit value; each kind has its own change event.
 */
using ControllerServiceModel.Datastore.Model;
using System;
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccCountersDataStore
    {
        // Events
        event EventHandler<InputStreamCountersChangedEventArgs> InputStreamCountersChanged;
        event EventHandler<EntityCountersChangedEventArgs> EntityCountersChanged;

        // Methods
        IEnumerable<ulong> GetEntityIds();
        Dictionary<UInt16, Dictionary<StreamInputCountersType, UInt32>> GetInputStreamCountersForEntity(ulong entityId);
        Dictionary<EntityCountersType, UInt64> GetEntityCounters(ulong entityId);
    }
}
