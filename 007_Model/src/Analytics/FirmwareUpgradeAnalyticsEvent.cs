/*
 * Enumerates firmware-upgrade milestones: file selection, start, abort, success and failure.
 */
namespace Model.Analytics;

public enum FirmwareUpgradeAnalyticsEvent
{
    SelectFile,
    Start,
    Abort,
    Success,
    Failure,
}
