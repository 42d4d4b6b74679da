using Newtonsoft.Json;
using ViewModels.Utils.JsonConverters;

namespace ViewModels.Teaching;

/// <summary>
/// Represents a specific teaching tip.
/// </summary>
[JsonConverter(typeof(TeachingTipEnumConverter))]
public enum TeachingTip
{
    /// <summary>
    /// Save/Load general contextual teaching tip.
    /// </summary>
    SaveLoadGeneral = 1,

    /// <summary>
    /// Offline mode switch teaching tip.
    /// </summary>
    OfflineSwitchMode = 2,

    /// <summary>
    /// Offline open "Devices" tab teaching tip.
    /// </summary>
    OfflineOpenDevicesTab = 3,

    /// <summary>
    /// Open offline devices and connections teaching tip.
    /// </summary>
    OfflineAddDevices = 4,

    /// <summary>
    /// Diagonal connection contextual teaching tip.
    /// </summary>
    DiagonalConnections = 5,

    /// <summary>
    /// Routing listeners selection groups teaching tip. Values start at 1 and are set explicitly
    /// because the custom JSON converter stores them, so keep existing values unchanged and append
    /// new tips.
    /// </summary>
    RoutingListenersSelectionGroups = 6
}
