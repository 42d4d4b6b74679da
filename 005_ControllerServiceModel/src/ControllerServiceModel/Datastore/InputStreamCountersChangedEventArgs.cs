/*
 * Event payload for one input stream's counters, holding all values plus a set naming which
 * counter types changed.
 */
using ControllerServiceModel.Datastore.Model;
using System.Collections.Generic;

namespace ControllerServiceModel.Datastore;

public readonly record struct InputStreamCountersChangedEventArgs(ulong EntityId, ushort StreamIndex, Dictionary<StreamInputCountersType, uint> Counters, HashSet<StreamInputCountersType> ChangedCounters);
