namespace Quataza.Interop.Settings
{
    /// <summary>
    /// Platform hooks into system settings and the app store page, implemented by each platform.
    /// </summary>
    public interface IOpenSettingsHandler
    {
        /// <summary>
        /// Open platform wifi settings
        /// </summary>
        void OpenWifiSettings();

        /// <summary>
        /// Open platform appropriate page to rate the app.
        /// </summary>
        /// <returns>If false, settings page for the store couldn't be opened</returns>
        bool OpenRateStore();
    }
}
