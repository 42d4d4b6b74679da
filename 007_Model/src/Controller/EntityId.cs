namespace Model.Controller;

/// <summary>
/// Identifier of an entity on the network; equal when the raw values are equal.
/// </summary>
public readonly record struct EntityId(ulong Value);
