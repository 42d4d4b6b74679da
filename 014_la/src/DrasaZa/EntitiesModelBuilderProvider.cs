/*
 * Keeps the ids, MAC addresses and names of known controlled entities so that generated ids and
 * MAC addresses do not match them. AddEntity records an entity's id, the MAC of each AVB interface
 * in its current configuration, and its name. RemoveEntity and ForgetEntity drop these, and
 * SetEntityName keeps the name current. GenerateEntityId and GenerateUniqueMacAddress step private
 * counters forward past any recorded value.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using la.avdecc.controller;
using la.avdecc.entity.model;
using NLog;

namespace DrasaZa
{

    public class EntitiesModelBuilderProvider : ControllerObserver
    {
        private readonly HashSet<UInt64> _entitiesId;
        private readonly HashSet<MacAddress> _macAddresses;
        /// <summary>
        /// Names are keyed by entity id; ContainsName searches the values, so it finds a name held
        /// by any entity.
        /// </summary>
        private readonly ConcurrentDictionary<ulong, string> _names;
        /// <summary>
        /// This is the next candidate id, which GenerateEntityId advances.
        /// </summary>
        private ulong _entityId;
        /// <summary>
        /// This holds the last generated address. Only its three trailing octets ever change, so
        /// the first three stay as they are.
        /// </summary>
        private readonly byte[] _macAddress;

        public override Logger Logger
        {
            // A logger for this class is fetched on each read.
            get { return LogManager.GetCurrentClassLogger(); }
        }

        /// <summary>
        /// The builder of the model LaController creates its native controller with.
        /// </summary>
        public EntitiesModelBuilder GetEntitiesModelBuilder() => new();

        public bool ContainsName(String name)
        {
            return _names.Values.Contains(name);
        }

        public void Clear()
        {
            _entitiesId.Clear();
            _macAddresses.Clear();
            _names.Clear();
        }

        public void AddEntity(ControlledEntity controlledEntity)
        {
            // GetEntityId gives 0 for an invalid or null id, so every such entity shares the
            // recorded id 0.
            _entitiesId.Add(GetEntityId(controlledEntity));
            foreach (var (avbInterfaceIndex, avbInterfaceNode) in controlledEntity.getCurrentConfigurationNode().avbInterfaces)
            {
                _macAddresses.Add(new MacAddress(avbInterfaceNode.dynamicModel.macAddress));
            }

            // TryAdd keeps the name already stored for this id; only SetEntityName overwrites it.
            _names.TryAdd(GetEntityId(controlledEntity),
                controlledEntity.getEntityNode().dynamicModel.entityName.toString());
        }

        public void RemoveEntity(ControlledEntity controlledEntity)
        {
            // The override ignores its second argument, so passing null is enough here.
            ForgetEntity(GetEntityId(controlledEntity), null);
            foreach (var (avbInterfaceIndex, avbInterfaceNode) in controlledEntity.getCurrentConfigurationNode().avbInterfaces)
            {
                _macAddresses.Remove(avbInterfaceNode.dynamicModel.macAddress);
            }
        }

        public override void ForgetEntity(UInt64 entityId, AvdeccEntity avdeccEntity)
        {
            _entitiesId.Remove(entityId);
            _names.TryRemove(entityId, out _);
        }

        public void SetEntityName(ControlledEntity controlledEntity, AvdeccFixedString name)
        {
            // This inserts the name if the id is new and replaces it otherwise.
            _names.AddOrUpdate(GetEntityId(controlledEntity),
                               _ => name.toString(),
                               (_, _) => name.toString());
        }

        public ulong GenerateEntityId()
        {
            // For example, with _entityId at 5 and ids 5 and 6 recorded, the loop stops at 7, 7 is
            // returned and the counter moves to 8. The returned id is not recorded here; only
            // AddEntity records ids.
            while (_entitiesId.Contains(_entityId))
            {
                _entityId = _entityId + 1;
            }

            return _entityId++;
        }

        public byte[] GenerateUniqueMacAddress()
        {
            var macAddress = GenerateNewMacAddress();

            // Addresses are compared byte by byte, and a new candidate is drawn until none of the
            // recorded addresses matches.
            while (_macAddresses.Any(existing => existing.ToArray().SequenceEqual(macAddress)))
            {
                macAddress = GenerateNewMacAddress();
            }

            return macAddress;
        }

        private byte[] GenerateNewMacAddress()
        {
            // Increment the three trailing octets, carrying over when one rolls back to zero
            for (var i = 5; i >= 3; i--)
            {
                // For example, trailing octets 00:00:FF become 00:01:00, because FF wraps to 00
                // and carries into octet 4. FF:FF:FF wraps to 00:00:00 without touching octet 2.
                _macAddress[i]++;
                if (_macAddress[i] != 0)
                {
                    break;
                }
            }

            // A fresh array is returned, so changes by the caller never reach the counter.
            return new[] { _macAddress[0], _macAddress[1], _macAddress[2], _macAddress[3], _macAddress[4], _macAddress[5] };
        }

        private static UInt64 ToEntityId(UInt16 lower)
        {
            return 7817527640637440UL + lower;
        }
    }
}
