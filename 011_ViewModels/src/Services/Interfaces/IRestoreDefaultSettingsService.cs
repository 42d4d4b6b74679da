/*
 * Exposes a single call that restores the default settings.
 */
namespace ViewModels.Services.Interfaces;
public interface IRestoreDefaultSettingsService
{
    void RestoreDefaults();
}
