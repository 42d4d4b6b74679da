/*
 * Enumerates keyboard-shortcut actions, each named as an area prefix, underscore, then the action,
 * and grouped by main window, menu and tab.
 */
namespace Model.Analytics;

public enum HotkeyAction
{
    Main_SelectTab,
    Main_NextPreviousTab,
    Main_EventLogToggle,

    Menu_Help,
    Menu_LoadNetworkState,
    Menu_SaveNetworkState,

    Overview_Filter,
    Overview_ExpandCollapse,

    Routing_Filter,
    Routing_Listeners_ExpandCollapse,
    Routing_QuickSelectGroup_Create,
    Routing_Talkers_ExpandCollapse,

    Devices_Filter,
    Devices_RemoveVirtual,
    /// <summary>
    /// Filter shortcut for the entity picker under the Devices area.
    /// </summary>
    Devices_EntityPicker_Filter,

    Network_ClearAllErrors,
    Network_ClearSelectedError,
    Network_Diagram_ZoomToFit,
    Network_Diagram_Search,
}
