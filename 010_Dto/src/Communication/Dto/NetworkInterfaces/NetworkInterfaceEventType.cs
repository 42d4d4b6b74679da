namespace Communication.Dto.NetworkInterfaces;

/// <summary>
/// Type of the network interface event.
/// </summary>
public enum NetworkInterfaceEventType
{
    /// <summary>
    /// Zero is the default of an unset field, so an uninitialised event reads as Unknown.
    /// </summary>
    Unknown = 0,
    InterfaceAdded,
    InterfaceRemoved,
    InterfaceUpdated
}
