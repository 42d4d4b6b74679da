/*
 * Empty readonly value type that declares no fields or members.
 */
namespace Model.SamplingRate;

public readonly struct Freq;
