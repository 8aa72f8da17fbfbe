using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quataza.Interop.Analytics
{
    public interface IAnalyticsHandler
    {
        void LogCTAEvent(string buttonLabel);

        void LogOpenScreenEvents(string screenName);

        void LogEvent(string eventName, string paramKey, string paramValue);

        void SetUserProperty(string propertyName, string value);
    }

    /// <summary>
    /// Cookie consent: the flags follow the categories the user accepted.
    /// </summary>
    public interface ICookiesHandler
    {
        bool AnalyticsEnabled { get; set; }

        bool FunctionalitiesEnabled { get; set; }

        /// <summary>
        /// Loads the consent data in the given language; the result tells whether it loaded.
        /// </summary>
        Task<bool> Init(string language = null);
    }

    public interface IDiagnosticsHandler
    {
        void Init();

        void HandleError(Exception e, Dictionary<string, string> properties = null);
    }
}
