/*
 * Empty record struct, so every instance equals every other.
 */
namespace Model.DataModel;

public readonly record struct ClockId;
