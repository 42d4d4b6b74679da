/*
 * Enumerates the application's tabs, sub-views and dialogs for analytics reporting.
 */
namespace Model.Analytics;

public enum ApplicationPlace
{
    OverviewTab,
    RoutingTab,
    RoutingTabListeners,
    RoutingTabTalkers,
    DevicesTab,
    NetworkTab,
    ImportDialog,
    MessageCenter,
}
