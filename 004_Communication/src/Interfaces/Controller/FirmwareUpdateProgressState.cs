/*
 * Firmware update stages, each working stage followed by its own error state, ending at Complete.
 */
namespace Communication.Interfaces.Controller;

public enum FirmwareUpdateProgressState
{
    Starting,
    StartError,
    Uploading,
    UploadError,
    Storing,
    StoreError,
    Complete,
}
