/*
 * Keeps an in-memory record of AVDECC counter values for each entity that passes
 * IsMilanTalkerOrListener, and tells subscribers when those values change. Controller callbacks
 * bring in the values: entity online, entity offline, the AECP timeout and retry counters, and the
 * stream-input counters. Each new value is compared with the stored one and saved. An event
 * carrying the entity's counters fires only when at least one value differs. onEntityOnline
 * creates an entity's storage, so counter updates are kept only after it has run. The interface
 * methods at the end let other code read the stored dictionaries.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

using la.avdecc;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;

using NLog;

using System;
using System.Collections.Generic;
using System.Linq;


namespace DrasaZa
{
    public class LaAvdeccCountersDatastore : ControllerObserver, IAvdeccCountersDataStore
    {
        public override Logger Logger { get; } = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Entity id maps to stream input index, which maps to counter type, which maps to the
        /// latest 32-bit value.
        /// </summary>
        private readonly Dictionary<UInt64, Dictionary<UInt16, Dictionary<StreamInputCountersType, UInt32>>> _inputStreamCounters;
        /// <summary>
        /// Entity id maps to entity-level counter type (AECP timeout or retry), which maps to the
        /// latest 64-bit value.
        /// </summary>
        private readonly Dictionary<UInt64, Dictionary<EntityCountersType, UInt64>> _entityCounters;

        public event EventHandler<InputStreamCountersChangedEventArgs>? InputStreamCountersChanged;
        public event EventHandler<EntityCountersChangedEventArgs>? EntityCountersChanged;

        public LaAvdeccCountersDatastore()
        {
            this._inputStreamCounters = new();
            this._entityCounters = new();
        }

        /// <summary>
        /// These counters are still stored and reported to subscribers. They are only left out of
        /// the Info log line.
        /// </summary>
        private static readonly HashSet<StreamInputCountersType> _notPrintedCountersType =
            new()
            {
                StreamInputCountersType.FramesRx,
                StreamInputCountersType.UnsupportedFormat
            };

        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            if (!IsMilanTalkerOrListener(entity))
            {
                return;
            }

            // Assigning replaces any earlier state, so an entity that comes back online starts
            // with empty maps.
            this._inputStreamCounters[GetEntityId(entity)] = new();
            this._entityCounters[GetEntityId(entity)] = new();

            // Each stream input of the current configuration is replayed through the normal change
            // path. Because the maps start empty, every mapped counter counts as changed, and one
            // event fires per input that has any mapped counter.
            foreach (var streamInputNode in entity.getCurrentConfigurationNode().streamInputs)
            {
                onStreamInputCountersChanged(controller, entity, streamInputNode.Key, streamInputNode.Value.dynamicModel.counters);
            }

            // The entity counters are seeded the same way. A stored counter is treated as 0 before
            // its first value arrives, so an initial value of 0 raises no event.
            onAecpTimeoutCounterChanged(controller, entity, entity.getAecpTimeoutCounter());
            onAecpRetryCounterChanged(controller, entity, entity.getAecpRetryCounter());
        }

        public override void onAecpTimeoutCounterChanged(Controller controller, ControlledEntity entity, ulong aecpTimeoutCounter)
        {
            if (IsMilanTalkerOrListener(entity))
            {
                HandleUpdateOfEntityCounter(GetEntityId(entity), EntityCountersType.AecpTimeout, aecpTimeoutCounter);
            }
        }

        public override void onAecpRetryCounterChanged(Controller controller, ControlledEntity entity, ulong aecpRetryCounter)
        {
            if (IsMilanTalkerOrListener(entity))
            {
                HandleUpdateOfEntityCounter(GetEntityId(entity), EntityCountersType.AecpRetry, aecpRetryCounter);
            }
        }


        public override void onStreamInputCountersChanged(Controller controller, ControlledEntity entity, ushort streamInputIndex, StreamInputCounters streamInputCounters)
        {
            HandleUpdateOfInputStreamCountersChanged(entity, streamInputIndex, streamInputCounters);
        }

        private void HandleUpdateOfInputStreamCountersChanged(ControlledEntity entity, ushort streamInputIndex, StreamInputCounters streamInputCounters)
        {
            if (!IsMilanTalkerOrListener(entity))
            {
                return;
            }

            UInt64 entityId = GetEntityId(entity);
            // A null counter set is ignored, and no event fires for it.
            if (streamInputCounters is null)
            {
                return;
            }

            HashSet<StreamInputCountersType> changedCounters = new();
            // For an entity that onEntityOnline never registered, this returns a fresh dictionary
            // that is not kept. Values written into it are lost, though the event still fires.
            Dictionary<UInt16, Dictionary<StreamInputCountersType, UInt32>> entityInputStreamCounters = GetInputStreamCountersForEntity(entityId);
            if (!entityInputStreamCounters.TryGetValue(streamInputIndex, out var inputStreamCounters))
            {
                inputStreamCounters = new Dictionary<StreamInputCountersType, UInt32>();
                entityInputStreamCounters.Add(streamInputIndex, inputStreamCounters);
                changedCounters = new HashSet<StreamInputCountersType>(inputStreamCounters.Keys);
            }

            foreach (var streamInputCounter in streamInputCounters)
            {
                // Flags without a mapping return null and are skipped.
                StreamInputCountersType? inputStreamCountersType = MapStreamInputCountersType(streamInputCounter.Key);

                if (!inputStreamCountersType.HasValue)
                {
                    continue;
                }


                UInt32 value = streamInputCounter.Value;
                // Only a value that differs from the stored one is recorded. For example, if
                // MediaLocked is stored as 5, a report of 5 is skipped. A report of 6 stores 6,
                // adds MediaLocked to the changed set, and logs it.
                if (inputStreamCounters.ContainsKey(inputStreamCountersType.Value))
                {
                    if (inputStreamCounters[inputStreamCountersType.Value] == value)
                    {
                        // No change
                        continue;
                    }
                }

                // Store new value
                changedCounters.Add(inputStreamCountersType.Value);
                inputStreamCounters[inputStreamCountersType.Value] = value;

                if (!_notPrintedCountersType.Contains(inputStreamCountersType.Value))
                {
                    Logger.Info($"{entityId} {streamInputIndex} {inputStreamCountersType} : {value}");
                }
            }

            // Propagate to subscribers
            if (changedCounters.Count > 0)
            {
                // Subscribers receive the full counter map of this stream input together with the
                // set of counter types that changed in this update.
                InputStreamCountersChanged?.Invoke(this, new InputStreamCountersChangedEventArgs(entityId, streamInputIndex, inputStreamCounters, changedCounters));
            }
        }

        /// <summary>
        /// Maps the library's valid-flag enum one to one onto the model's counter types. Any other
        /// flag returns null, so the caller drops that counter.
        /// </summary>
        private StreamInputCountersType? MapStreamInputCountersType(StreamInputCounterValidFlag flag)
        {
            switch (flag)
            {
                case StreamInputCounterValidFlag.MediaLocked:
                    return StreamInputCountersType.MediaLocked;
                case StreamInputCounterValidFlag.MediaUnlocked:
                    return StreamInputCountersType.MediaUnlocked;
                case StreamInputCounterValidFlag.StreamInterrupted:
                    return StreamInputCountersType.StreamInterrupted;
                case StreamInputCounterValidFlag.SeqNumMismatch:
                    return StreamInputCountersType.SeqNumMismatch;
                case StreamInputCounterValidFlag.UnsupportedFormat:
                    return StreamInputCountersType.UnsupportedFormat;
                case StreamInputCounterValidFlag.LateTimestamp:
                    return StreamInputCountersType.LateTimestamp;
                case StreamInputCounterValidFlag.EarlyTimestamp:
                    return StreamInputCountersType.EarlyTimestamp;
                case StreamInputCounterValidFlag.FramesRx:
                    return StreamInputCountersType.FramesRx;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Stores the counter value of a known entity and notifies subscribers when the value changed
        /// </summary>
        private void HandleUpdateOfEntityCounter(UInt64 entityId,
                                                EntityCountersType counterType,
                                                UInt64 value)
        {
            Logger.Trace($"Received counter {counterType} for Entity {entityId} value {value}");
            // Entities missing from _entityCounters, because they were never registered by
            // onEntityOnline, are ignored without an event.
            if (_entityCounters.TryGetValue(entityId, out var counters))
            {
                bool haveChanged = true;
                {
                    // A missing counter is compared as 0. For example, a first AecpRetry report of
                    // 3 is a change, but a first report of 0 is not.
                    UInt64 formerEntityIdCounter = 0;
                    if (counters.ContainsKey(counterType))
                    {
                        formerEntityIdCounter = counters[counterType];
                    }
                    if (formerEntityIdCounter == value)
                    {
                        haveChanged = false;
                    }
                }
                // The value is written even when unchanged, which also creates the key on a first
                // report of 0.
                counters[counterType] = value;


                // Propagate to subscribers
                if (haveChanged)
                {
                    // The event carries the entity's whole entity-counter map, not just the
                    // counter that changed.
                    EntityCountersChanged?.Invoke(this, new EntityCountersChangedEventArgs(entityId, counters));
                }
            }

            return;
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            // The entity is forgotten by id alone, with no AvdeccEntity passed in.
            ForgetEntity(GetEntityId(entity), null);
        }

        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
            // Only the stream-input map is cleared. Afterwards GetEntityIds no longer lists this
            // entity, while its entry in _entityCounters stays in place.
            this._inputStreamCounters.Remove(entityId);
        }

        #region IAvdeccCountersDataStore Interface
        public IEnumerable<UInt64> GetEntityIds()
        {
            // The ids come from the stream-input map, so they are the entities registered through
            // onEntityOnline and not yet forgotten.
            return _inputStreamCounters.Keys;
        }

        public Dictionary<UInt16, Dictionary<StreamInputCountersType, UInt32>> GetInputStreamCountersForEntity(UInt64 entityId)
        {
            if (this._inputStreamCounters.TryGetValue(entityId, out var counter))
            {
                return counter;
            }

            // An unknown id yields a new empty dictionary that is not stored. Changes made to it
            // do not reach the datastore.
            return new();
        }

        public System.Collections.Generic.Dictionary<ControllerServiceModel.Datastore.Model.EntityCountersType, ulong> GetEntityCounters(UInt64 entityId)
        {
            if (this._entityCounters.TryGetValue(entityId, out var counter))
            {
                return counter;
            }

            // As above, an unknown id gets an empty map that is not added to _entityCounters.
            return new();
        }
        #endregion
    }
}
