/*
 * Shows one store from the store locator and lets the user contact or reach it. Phone, email,
 * website and map navigation are each a command, built on first use, that passes the current
 * store's data to a Xamarin.Essentials service. The store arrives through Prepare during
 * navigation, and every other member reads CurrentStore. The Has flags tell the view which contact
 * buttons to show, and whether mail and website share a row or one of them gets a large button.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quataza.ViewModels.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using System.Diagnostics;
using Quataza.Models.StoreLocator;
using Quataza.Models.Constants;

namespace Quataza.ViewModels.StoreLocator
{
    public class StoreDetailsViewModel : BaseViewModel, IMvxViewModel<Store>
    {
        #region members
        MvxAsyncCommand openWebsiteCommand;
        MvxCommand phoneCallCommand;
        MvxAsyncCommand navigateGpsCommand;
        MvxAsyncCommand sendEmailCommand;
        #endregion

        #region properties
        public Store CurrentStore { get; set; }

        public MvxAsyncCommand WebSiteCommand { get => openWebsiteCommand ?? (openWebsiteCommand = new MvxAsyncCommand(WebsiteCommandExecute)); }

        public MvxCommand CallMobilePhoneCommand
        {
            get
            {
                return phoneCallCommand ??
                    (phoneCallCommand = new MvxCommand(CallMobileCommandExecute));
            }
        }

        public MvxAsyncCommand EmailCommand { get => sendEmailCommand ?? (sendEmailCommand = new MvxAsyncCommand(EmailCommandExecute)); }

        public MvxAsyncCommand NavigateCommand
        {
            get
            {
                return navigateGpsCommand ??
                    (navigateGpsCommand = new MvxAsyncCommand(NavigateCommandExecute));
            }
        }

        /// <summary>
        /// Null or empty values count as missing, so all these flags are false until a store has
        /// been set.
        /// </summary>
        public bool HasPhone { get => !string.IsNullOrEmpty(CurrentStore?.Phone); }
        public bool HasMail { get => !string.IsNullOrEmpty(CurrentStore?.Email); }
        public bool HasWebsite { get => !string.IsNullOrEmpty(CurrentStore?.Website); }
        public bool HasFax { get => !string.IsNullOrEmpty(CurrentStore?.Fax); }
        /// <summary>
        /// When mail or website is present, exactly one of these three flags is true; when both are
        /// missing, all three are false.
        /// </summary>
        public bool HasMailAndWebsite { get => HasMail && HasWebsite; }
        public bool HasLargeMailButton { get => HasMail && !HasWebsite; }
        public bool HasLargeWebsiteButton { get => HasWebsite && !HasMail; }

        public string FormattedActivities
        {
            get
            {
                // With no store or no activity text the property returns null, not an empty
                // string.
                if (string.IsNullOrEmpty(CurrentStore?.ActivitiesString))
                {
                    return null;
                }
                string dataActivities = string.Empty;

                // Collects every double-quoted piece of the text; text with no quoted pieces gives
                // an empty string.
                var matches = Regex.Matches(CurrentStore.ActivitiesString, @"""([^""]*)""");
                foreach (var match in matches)
                {
                    var activity = match.ToString().Replace(@"""", string.Empty);
                    // Purely numeric entries are dropped. Example: the text ["12","Bakery","Cafe"]
                    // yields three matches; 12 parses as a number and is skipped, so the result is
                    // "Bakery, Cafe".
                    if (int.TryParse(activity, out var outInt))
                    {

                    }
                    else if (dataActivities == string.Empty)
                    {
                        dataActivities = activity;
                    }
                    else
                    {
                        dataActivities = dataActivities + ", " + activity;
                    }
                }
                return dataActivities;
            }
        }

        /// <summary>
        /// Reads CurrentStore without a null check, so Prepare must have run first.
        /// </summary>
        public string AddressSecondLine { get => CurrentStore.Postcode + " " + CurrentStore.City; }

        #endregion
        #region Command
        async Task EmailCommandExecute()
        {
            try
            {
                // The store's address is the only recipient; no subject or body is filled in.
                await Email.ComposeAsync(new EmailMessage
                {
                    To = new List<string> { CurrentStore?.Email }
                });
            }
            catch (FeatureNotSupportedException)
            {
                Debug.WriteLine("[Xamarin.Essentials] Can't start email on a simulator");
            }
        }
        void CallMobileCommandExecute()
        {
            try
            {
                PhoneDialer.Open(CurrentStore.Phone);
            }
            catch (FeatureNotSupportedException)
            {
                Debug.WriteLine("[Xamarin.Essentials] Can't start email on a simulator");
            }
        }

        Task WebsiteCommandExecute()
        {
            // The website link is passed through AddMobileParam before the browser opens it.
            var websiteWithParam = SystemConstants.AddMobileParam(CurrentStore.Website);
            return Browser.OpenAsync(websiteWithParam);
        }

        Task NavigateCommandExecute()
        {
            // Opens the platform's maps app at the store's latitude and longitude.
            return Map.OpenAsync(CurrentStore.Coordinates.Latitude, CurrentStore.Coordinates.Longitude);
        }
        #endregion
        #region lifecycle
        protected override string PageNameToTrack { get; set; } = "Pop in store locator result";
        #endregion

        public void Prepare(Store parameter)
        {
            // MvvmCross calls this with the navigation parameter before Initialize, so the store
            // is in place before the page binds.
            CurrentStore = parameter;
        }
    }
}
