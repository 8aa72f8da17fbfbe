/*
 * Looks up a string resource by its key name and returns it in the app's locale, or in a language
 * and region the caller forces. It copies the application configuration, sets the locale on the
 * copy, creates a configuration context from it and reads the string there. The region rule is the
 * same as in ContextLocaleHelper, so the two should change together. A missing key or a failed
 * lookup returns null.
 */
using System;

using Quataza.Interop.Translations;
using Android.Content;

using MvvmCross;

using Plugin.CurrentActivity;
using Android.OS;
using Java.Util;
using Quataza.Content.Translations;
using Android.Content.Res;
using System.Linq;
using Quataza.Models.Constants;

namespace Quataza.Droid.Helpers
{
    public class TranslationAndroidProvider : ITranslationProvider
    {
        public static string GetTranslation(string key, string forceLanguage = null, string forceRegion = null)
        {

            var context = Android.App.Application.Context;
            var packageName = context.PackageName;
            // GetIdentifier returns 0 when no string resource has that name; the later GetString
            // then throws and the method returns null.
            int identifier = context.Resources.GetIdentifier(key, "string", packageName);
            ICurrentActivity currentActivity;

            MvvmCross.Mvx.IoCProvider.TryResolve<ICurrentActivity>(out currentActivity);
            // A copy, so SetLocale below does not alter the application's live configuration.
            var configuration = new Configuration(Android.App.Application.Context.Resources.Configuration);
            var locLanguage = SystemConstants.ApplicationLanguage;
            var locRegion = "";
            // Special rule when the application country is Lebanon and the phone is in a middle east region. Then we use this region
            if (SystemConstants.ApplicationCountry.ToLowerInvariant() == "lb" && SystemConstants.MiddleEastRegions.Contains(SystemConstants.PhoneRegion.ToLowerInvariant()))
            {
                locRegion = SystemConstants.PhoneRegion;
            }
            else
            {
                locRegion = SystemConstants.ApplicationCountry;
            }

            // Force a language for the translation when one is given
            if (!string.IsNullOrEmpty(forceLanguage))
            {
                // Each forced value replaces only its own part; forceLanguage "fr" with no
                // forceRegion keeps the region chosen above, giving fr with the app-country
                // region.
                locLanguage = forceLanguage;
            }

            if(!string.IsNullOrEmpty(forceRegion))
            {
                locRegion = forceRegion;
            }

            var locale = new Locale(locLanguage, locRegion);
            configuration.SetLocale(locale);

            Console.WriteLine(String.Format("TranslationAndroidProvider {0}",locale));

            var localizedContext = Android.App.Application.Context.CreateConfigurationContext(configuration);
           
            string result = null;
            try
            {
                // Any exception, including a missing resource, leaves result null.
                result = localizedContext.Resources.GetString(identifier);
            }
            catch (Exception e)
            {

            }
            return result;
        }

        /// <summary>
        /// A one-argument call binds to this overload rather than the one with optional parameters;
        /// both end in GetTranslation with the same defaults.
        /// </summary>
        public string GetString(string key)
        {
            return TranslationAndroidProvider.GetTranslation(key);
        }

        public string GetString(string key, string forceLanguage = null, string forceRegion = null)
        {
            return TranslationAndroidProvider.GetTranslation(key, forceLanguage, forceRegion);
        }
    }
}
