/*
 * Event payload pairing an entity ID with its counter values keyed by counter type.
 */
using ControllerServiceModel.Datastore.Model;
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore;

public readonly record struct EntityCountersChangedEventArgs(ulong EntityId, Dictionary<EntityCountersType, ulong> Counters);
