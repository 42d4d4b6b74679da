/*
 * Immutable record pairing a firmware upgrade state with a progress value, compared by value.
 */
namespace ControllerServiceModel;

public record FirmwareUpgradeProgressData(FirmwareUpgradeProgressState State, float Progress)
{}
