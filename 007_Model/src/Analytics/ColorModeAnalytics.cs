/*
 * Lists the three color-mode choices, automatic, light or dark, for analytics.
 */
namespace Model.Analytics;

public enum ColorModeAnalytics
{
    Auto,
    Light,
    Dark
}
