/*
 * Builds a context whose resources use the app's chosen locale rather than the phone's. The
 * language comes from the application setting and the region from the application country. For
 * Lebanon the phone's own region is used instead, when that region is listed as a Middle East
 * region. UpdateBaseContextLocale picks a configuration-context path on Android N and later and an
 * in-place resource update on older versions.
 */
using System;
using Android.Content;
using Android.OS;
using Java.Util;
using Quataza.Models.Constants;
using AContext = Android.Content.Context;

namespace Quataza.Droid.Helpers
{
    public static class ContextLocaleHelper
    {
        public static AContext UpdateBaseContextLocale(AContext context)
        {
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
            // Example: an app country of "lb" with a phone region found in MiddleEastRegions gives
            // language-PhoneRegion; a phone region outside that list gives language plus the app
            // country. The phone region is lowercased before the Contains check.
            Locale locale = new Locale(locLanguage, locRegion);
            Console.WriteLine("UpdateBaseContextLocale " + locLanguage + "-" + locRegion);

            // On N and later, the default locale is also set for the format category, so number
            // and date formatting follow the app locale as well.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                // Set default locale
                Locale.SetDefault(Locale.Category.Format, locale);
                // Returns a new context, so callers must use the returned value.
                return UpdateResourcesLocale(context, locale);
            }
            else
            {
                return UpdateResourcesLocaleLegacy(context, locale);
            }
        }

        public static AContext UpdateResourcesLocale(AContext context, Locale locale)
        {
            var configuration = context.Resources.Configuration;
            configuration.Locale = locale;
            return context.CreateConfigurationContext(configuration);
        }

        public static AContext UpdateResourcesLocaleLegacy(AContext context, Locale locale)
        {
            Android.Content.Res.Resources resources = context.Resources;
            Android.Content.Res.Configuration configuration = resources.Configuration;
            configuration.Locale = locale;
            // Before N the locale is written into the existing resources in place, and the same
            // context is returned with its resources now using that locale.
            resources.UpdateConfiguration(configuration, resources.DisplayMetrics);
            return context;
        }
    }
}
