namespace DrasaZa
{
    /// <summary>
    /// The signals LaController raises to its observers as property values.
    /// </summary>
    public enum EntitySignalTypes
    {
        EntityModelChanged,
    }

    public enum EntityOperationModes
    {
        None,
    }

    public enum EntityValueFlags
    {
        None,
    }

    /// <summary>
    /// Which signal a value belongs to, for which entity (0 for all) and in which operation mode.
    /// </summary>
    public record EntityProperty(EntitySignalTypes SignalType, UInt64 EntityId, EntityOperationModes OperationMode);

    public record Value<T>(EntityProperty Property, T Data, EntityValueFlags Flags);

    /// <summary>
    /// The value an observer receives in onValueDetailsChanged.
    /// </summary>
    public record EntityPropertyValue(Value<object?> Value);
}
