/*
 * Wraps an unsigned raw delay count as a comparable value type. Equality, ordering and hashing all
 * use only that count. Meters and Feet scale the count by fixed factors.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Model.Controller;

public readonly struct PropagationDelay : IEquatable<PropagationDelay>, IComparable<PropagationDelay>
{
    private readonly uint _value;
    /// <summary>
    /// For example, a Value of 10 gives 10 * 0.1887 = 1.887 meters and 10 * 0.619 = 6.19 feet.
    /// </summary>
    private static readonly double _metersConvertionFactor = 0.1887;
    private static readonly double _feetConvertionFactor = 0.619;

    public PropagationDelay(uint value) => _value = value;

    public override bool Equals([NotNullWhen(true)] object? obj)                  => obj is PropagationDelay other && Equals(other);
    public          bool Equals(PropagationDelay other)                           => _value == other._value;
    public          int  CompareTo(PropagationDelay other)                        =>
        _value.CompareTo(other._value);
    public static   bool operator ==(PropagationDelay left, PropagationDelay right) => left.Equals(right);
    public static   bool operator !=(PropagationDelay left, PropagationDelay right) => !(left == right);

    public override int    GetHashCode()             => _value.GetHashCode();
    public override string ToString()                => $"{nameof(PropagationDelay)} {{ Value = {Value} }}";

    public uint Value
    {
        get => _value;
        // Because the struct is readonly, this init accessor is what lets a with-expression build
        // a copy with a different count.
        init => _value = value;
    }

    public double Meters => Value * _metersConvertionFactor;

    public double Feet => Value * _feetConvertionFactor;

    public void Deconstruct(out uint value) => value = Value;
}
