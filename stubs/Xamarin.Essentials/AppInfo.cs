// Replacement for Xamarin.Essentials' AppInfo: the version of the running program; settings are opened through the host.
using System;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        private static Version Version => Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0);

        public static string VersionString => $"{Version.Major}.{Version.Minor}.{Math.Max(Version.Build, 0)}";

        public static string BuildString => Math.Max(Version.Revision, 0).ToString();

        public static void ShowSettingsUI() => Host.Print("settings", "application settings");
    }
}
