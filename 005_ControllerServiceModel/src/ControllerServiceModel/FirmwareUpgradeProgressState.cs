/*
 * Upgrade phases Starting, Uploading and Storing, each followed by its own error state, then
 * Complete.
 */
namespace ControllerServiceModel
{
    public enum FirmwareUpgradeProgressState
    {
        Starting,
        StartError,
        Uploading,
        UploadError,
        Storing,
        StoreError,
        Complete,
    }
}
