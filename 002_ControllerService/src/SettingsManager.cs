/*
 * Keeps one process-wide settings object, read from settings.json in a settings folder under the
 * application base directory and written back as JSON. A missing file or folder yields default
 * settings, and getSettings loads on first use. Saving and ReloadSettings share one static lock,
 * and a failed save returns false instead of throwing.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using NLog;

namespace ControllerService {
    public class SettingsManager : ISettingsManager {
        private static readonly object _lock = new();
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private static readonly string _settings_file_name = "settings.json";
        private static readonly string _settingsDir = Path.Combine(AppContext.BaseDirectory, "settings");
        private static readonly string _settingsPath = Path.Combine(_settingsDir, _settings_file_name);

        /// <summary>
        /// Static, so every SettingsManager instance sees and replaces the same settings.
        /// </summary>
        private static AppSettings? _appSettings;

        public async Task<bool> SaveSettings() {
            return await Task.Run(() => SaveSettingsSync());
        }
        /// <summary>
        /// Defaults replace the in-memory settings before the save, so the file then matches them.
        /// </summary>
        public async void ResetSettings() {
            _appSettings = new AppSettings();
            await SaveSettings();
        }
        public AppSettings LoadSettings() {
            // Read the settings file if it exists and return the settings
            try {
                // Only a missing file or folder falls back to defaults; other read or parse
                // exceptions reach the caller.
                var json = File.ReadAllText(_settingsPath);
                if (json != null) {
                    // A null result from FromJson also gives defaults.
                    _appSettings = AppSettings.FromJson(json) ?? new AppSettings();
                    return _appSettings;
                }
                else {
                    _appSettings = new AppSettings();
                }

            }
            catch (FileNotFoundException) {
                _appSettings = new AppSettings();
            }
            catch (DirectoryNotFoundException) {
                _appSettings = new AppSettings();
            }
            return _appSettings;
        }
        public AppSettings getSettings() {
            if (_appSettings == null) {
                return LoadSettings();
            }
            return _appSettings;
        }

        public AppSettings ReloadSettings() {
            lock (_lock) {
                // The lock is held for the whole read, so it cannot interleave with
                // SaveSettingsSync.
                return LoadSettings_Unsafe();
            }
        }

        public bool SaveSettingsSync() {
            lock (_lock) {
                try {
                    // WriteAllText needs the folder to exist, so it is created first.
                    if (!Directory.Exists(_settingsDir)) {
                        Directory.CreateDirectory(_settingsDir);
                    }
                    File.WriteAllText(_settingsPath, AppSettings.ToJson());
                    return true;
                }
                catch (Exception) {
                    return false;
                }
            }
        }

        /// <summary>
        /// Takes no lock itself; ReloadSettings wraps it in one.
        /// </summary>
        public AppSettings LoadSettings_Unsafe() {
            _appSettings = LoadSettings();
            return _appSettings;
        }
        public AppSettings? AppSettings {
            get => _appSettings;
            // Replaces the shared object without saving; the next save writes it.
            set => _appSettings = value;
        }
    }
}
