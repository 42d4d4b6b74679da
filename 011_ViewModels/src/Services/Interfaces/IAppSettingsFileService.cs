using System.Threading.Tasks;
using ViewModels.Settings;

namespace ViewModels.Services.Interfaces;

/// <summary>
/// Service which is responsible for handling settings file with app settings.
/// </summary>
public interface IAppSettingsFileService
{
	/// <summary>
	/// Loads settings from the file in app's data folder.
	/// </summary>
	AppSettings LoadSettings();

	/// <summary>
	/// Saves application settings.
	/// </summary>
	/// <param name="settings">App settings.</param>
	Task SaveSettings(AppSettings settings);

	/// <summary>
	/// Removes the settings file.
	/// </summary>
	void RemoveSettingsFile();
}
