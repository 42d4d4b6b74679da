namespace Communication.Interfaces.Controller;

public class EntityDiscoveryEventReceivedEventArgs : EventArgs;

public class ControllerEventReceivedEventArgs : EventArgs;

/// <summary>
/// Port of the offline endpoint; the address stays the online one.
/// </summary>
public record OfflineEndpointInfo(int Port);

/// <summary>
/// A record, so two instances are equal when State and Progress both match.
/// </summary>
public record FirmwareUpdateProgressData(FirmwareUpdateProgressState State, float Progress);
