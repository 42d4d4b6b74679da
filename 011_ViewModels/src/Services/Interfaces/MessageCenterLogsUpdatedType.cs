namespace ViewModels.Services.Interfaces;

/// <summary>
/// Message Center logs updated type
/// </summary>
public enum MessageCenterLogsUpdatedType
{
    /// <summary>
    /// Logs were added
    /// </summary>
    Added,
    
    /// <summary>
    /// Logs were cleared
    /// </summary>
    Cleared,
    
    /// <summary>
    /// New logs are marked as read
    /// </summary>
    ResetCounter
}
