/*
 * Android configuration provider backed by Firebase Remote Config. Load fetches and activates
 * values once, and the getters then read the activated values through the FirebaseRemoteConfig
 * singleton.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Firebase;
using Firebase.RemoteConfig;
using System.Linq;
using Quataza.Models.Firebase;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;

namespace Quataza.Droid.Synchronization
{
    /// <summary>
    /// Implements platform specific Firebase Config handler
    /// </summary>
    public class FirebaseConfigurationProvider : ConfigurationProvider
    {
        /// <inheritdoc cref="Quataza.Interop.Synchronization.ConfigurationProvider.CountriesData"/>
        public override List<CountryConfig> CountriesData
        {
            get
            {
                // GetKeysByPrefix(null) lists every key, and only keys exactly two characters long
                // are kept: "fr" passes and "fr_x" does not. If the key set is null the filter is
                // skipped and CreateCountriesData receives null; a null result makes the property
                // null.
                return CreateCountriesData(
                    FirebaseRemoteConfig.Instance
                        .GetKeysByPrefix(null)?
                        .Where(k => k.Length == 2))?
                    .ToList();
            }
        }


        /// <inheritdoc cref="Quataza.Interop.Synchronization.ConfigurationProvider.CountryData"/>
        public override string CountryData =>
            FirebaseRemoteConfig.Instance.GetString(SystemConstants.ApplicationCountry?.ToLowerInvariant());

        /// <inheritdoc cref="Quataza.Interop.Synchronization.ConfigurationProvider.Load"/>
        public override async Task<bool> Load()
        {
            //Only load config if not loaded before
            if (!IsLoaded)
            {
                try
                {
                    // Values fetched within the last 86400 seconds (24 hours) are served from the
                    // cache. ActivateFetched must follow so that the Get calls see the fetched
                    // values.
                    await FirebaseRemoteConfig.Instance.FetchAsync(86400);
                    FirebaseRemoteConfig.Instance.ActivateFetched();
                    System.Console.WriteLine("\nFirebase Project ID " + FirebaseApp.GetInstance(FirebaseApp.DefaultAppName).Options.ApplicationId + "\n");
                    IsLoaded = true;
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine($"\nFailed Firebase Init {e}");
                    // IsLoaded stays false on any failure, so the next call to Load tries again.
                    IsLoaded = false;
                }
            }

            return IsLoaded;
        }

        protected override bool GetValueFromConfig(string key) =>
            FirebaseRemoteConfig.Instance.GetBoolean(key);

        protected override long GetLong(string key) =>
            FirebaseRemoteConfig.Instance.GetLong(key);

        protected override string GetString(string key) =>
            FirebaseRemoteConfig.Instance.GetString(key);
    }
}
