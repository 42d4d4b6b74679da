namespace Communication.Dto.Controller;

/// <summary>
/// Type of the entity discovery event.
/// </summary>
public enum EntityDiscoveryEventType
{
    /// <summary>
    /// Zero is the default of an unset field, so an uninitialised event reads as Unknown.
    /// </summary>
    Unknown = 0,
    EntityOnline,
    EntityUpdated,
    EntityOffline
}
