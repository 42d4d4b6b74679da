/*
 * Exposes teaching tips settings as one readable and writable property.
 */
using ViewModels.Settings;

namespace ViewModels.Services.Interfaces;

public interface ITeachingTipsSettingsService
{
    TeachingTipsSettings TeachingTipsSettings { get; set; }
}
