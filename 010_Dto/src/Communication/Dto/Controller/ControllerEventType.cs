namespace Communication.Dto.Controller;

/// <summary>
/// Type of the controller event.
/// </summary>
public enum ControllerEventType
{
    /// <summary>
    /// Zero is the default of an unset field, so an uninitialised event reads as Unknown.
    /// </summary>
    Unknown = 0,
    SelectedInterfaceChanged,
    OnlineStatusChanged
}
