/*
 * Enum values are implicit, from SystemIde = 0 to RedundantController = 4, so reordering members
 * changes them.
 */
namespace Communication.Dto.FeatureFlags;

public enum FeatureFlag
{
    SystemIde,
    Signaling,
    FastEnumeration,
    AemCache,
    RedundantController,
}
