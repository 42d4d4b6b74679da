/*
 * Identifies a device by its EntityId together with its ModelId, as an immutable value that can
 * serve as a dictionary or set key. Equality, the == and != operators and the hash code all derive
 * from both fields, so two keys match only when Id and ModelId are both equal.
 */
using System;
using System.Collections.Generic;

namespace Model.Controller
{
    /// <summary>
    ///  Структура для однозначной идентификации устройств
    /// </summary>
    public readonly struct DeviceUniqueKey : IEquatable<DeviceUniqueKey>
    {
        public DeviceUniqueKey(EntityId Id, ulong ModelId)
        {
            this.Id = Id;
            this.ModelId = ModelId;
        }

        /// <summary>
        /// Идентификатор устройства
        /// </summary>
        public EntityId Id { get; init; }
        /// <summary>
        /// Модель устройства.
        /// </summary>
        public ulong ModelId { get; init; }

        public void Deconstruct(out EntityId Id, out ulong ModelId)
        {
            Id = this.Id;
            ModelId = this.ModelId;
        }

        public bool Equals(DeviceUniqueKey other)
        {
            return EqualityComparer<EntityId>.Default.Equals(Id, other.Id) && ModelId == other.ModelId;
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a boxed DeviceUniqueKey, null included, yields false.
            return obj is DeviceUniqueKey && Equals((DeviceUniqueKey)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Unchecked lets the multiply-and-add wrap on overflow rather than throw in a
                // checked build, mixing the hash of Id with that of ModelId.
                return EqualityComparer<EntityId>.Default.GetHashCode(Id) * -1521134295 + ModelId.GetHashCode();
            }
        }

        public override string ToString()
        {
            return $"{nameof(DeviceUniqueKey)} {{ {nameof(Id)} = {Id}, {nameof(ModelId)} = {ModelId} }}";
        }

        public static bool operator ==(DeviceUniqueKey left, DeviceUniqueKey right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(DeviceUniqueKey left, DeviceUniqueKey right)
        {
            return !left.Equals(right);
        }
    }
}
