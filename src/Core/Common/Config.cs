namespace Core.Common
{
    public enum AppType
    {
        Word
    }

    /// <summary>
    /// What the current run works on: the host application, and which text the ribbon's "Run
    /// checks against" toggles let the scan read.
    /// </summary>
    public static class Config
    {
        public static AppType ApplicationType { get; set; }

        public static bool IncludeProse { get; set; } = true;

        public static bool IncludeDialog { get; set; } = true;

        public const string DefaultUpdatesAddress = "https://updates.example/smarteditUpdates.json";

        /// <summary>Where the update check asks for the latest version: settings.dat's updatesaddress.</summary>
        public static string UpdatesAddress { get; set; } = DefaultUpdatesAddress;
    }
}
