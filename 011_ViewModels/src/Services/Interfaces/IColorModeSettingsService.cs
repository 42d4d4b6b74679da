/*
 * Holds the color mode setting as one readable and writable property.
 */
namespace ViewModels.Services.Interfaces;




public interface IColorModeSettingsService
{
    ColorMode ColorModeSettings { get; set; }
}
