/*
 * Holds the user's theme, draw-colour update flag and licence server address, and stores them as
 * JSON in the user's application data folder. Loading falls back to defaults when no file exists.
 */
using System;
using System.Text.Json;
using System.IO;

public class AppSettings
{
    public string? theme { get; set; }
    public bool updateDrawColors { get; set; }
    public string? licenseServer { get; set; }

    /// <summary>
    /// Deserialization runs this constructor first, so any property missing from the saved JSON
    /// keeps these defaults.
    /// </summary>
    public AppSettings()
    {
        theme = "System"; // Default theme
        updateDrawColors = true;
        licenseServer = "http://127.0.0.1:8765/license"; // The licence server, on this machine by default
    }
}

public static class SettingsManager
{
    private static readonly string settingsFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Reflex", "appsettings.json");

    public static void SaveSettings(AppSettings settings)
    {
        string jsonString = JsonSerializer.Serialize(settings);
        // CreateDirectory does nothing if the folder already exists, so the first save creates it.
        Directory.CreateDirectory(Path.GetDirectoryName(settingsFilePath)!);
        File.WriteAllText(settingsFilePath, jsonString);
    }

    public static AppSettings LoadSettings()
    {
        if (File.Exists(settingsFilePath))
        {
            string jsonString = File.ReadAllText(settingsFilePath);
            // A file holding only the JSON literal null falls back to defaults, while malformed
            // JSON throws JsonException to the caller.
            return JsonSerializer.Deserialize<AppSettings>(jsonString) ?? new AppSettings();
        }
        return new AppSettings(); // Defaults if file doesn't exist
    }
}
