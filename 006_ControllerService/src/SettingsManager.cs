/*
 * Loads and saves application settings as a JSON file in a subfolder of the user's application
 * data folder. The AppSettings property loads lazily on first read. A missing file, a null
 * deserialization result or any exception during loading yields default settings. Saving runs on a
 * thread-pool task, creates the folder if needed and writes the current settings; errors are
 * logged and reported as false. The lock, path and cached settings are static, so all instances
 * share one settings object.
 */
using NLog;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace ControllerService;

public class SettingsManager : ISettingsManager
{
    public AppSettings AppSettings
    {
        get
        {
            // Once something is cached, later reads return the same object even if the file
            // changes on disk.
            if (_appSettings == null)
                _appSettings = LoadSettings();

            return _appSettings;
        }
    }

    public async Task<bool> SaveSettings()
    {
        return await Task.Run(() =>
        {
            return SaveSettingsSync();
        });
    }

    private bool SaveSettingsSync()
    {
        try
        {
            lock (_lock)
            {
                if (!Directory.Exists(_settingsDir))
                    Directory.CreateDirectory(_settingsDir);

                // Reading AppSettings here may load the file first; that nested lock on _lock
                // works because C# locks are reentrant on the same thread.
                File.WriteAllText(_settingsPath, AppSettings.ToJson());
            }

        }
        catch (Exception e)
        {
            _logger.Error(e, "Error during save settings");
            return false;
        }
        return true;
    }

    private AppSettings LoadSettings()
    {
        lock (_lock)
        {
            return LoadSettings_Unsafe();
        }
    }

    /// <summary>
    /// The attribute tells the compiler that _appSettings is non-null after return. This method
    /// expects its caller to hold _lock, as LoadSettings does.
    /// </summary>
    [MemberNotNull(nameof(_appSettings))]
    private AppSettings LoadSettings_Unsafe()
    {
        try
        {
            string? settingsJson = null;
            _logger.Debug("Load AppSettings at path " + _settingsPath);
            if (File.Exists(_settingsPath))
                settingsJson = File.ReadAllText(_settingsPath);

            if (settingsJson == null)
                _appSettings = new AppSettings();
            else
                _appSettings = ControllerService.AppSettings.FromJson(settingsJson) ?? new AppSettings();
        }
        catch (Exception e)
        {
            _logger.Error(e, "Error during load settings");
            _appSettings = new AppSettings();
        }

        return _appSettings;
    }

    /// <summary>
    /// Because the method is async void, callers cannot await the write or see its result. The
    /// defaults are in memory at once, and the file is overwritten afterwards.
    /// </summary>
    public async void ClearSettings()
    {
        _appSettings = new AppSettings();
        await SaveSettings();
    }

    private static readonly object _lock = new object();
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    private static readonly string _settings_file_name = "ControllerServiceSettings.json";
    private static readonly string _settingsDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DorriZo");
    private static readonly string _settingsPath = Path.Combine(_settingsDir, _settings_file_name);
    private static AppSettings? _appSettings = null;
}
