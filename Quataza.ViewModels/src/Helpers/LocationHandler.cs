/*
 * Wraps Xamarin.Essentials geolocation and the location-related dialogs for features that need the
 * user's position. LoadUserPosition returns a success flag with a copied location, and
 * ShowDialogSetting shows a confirm dialog that can open the app's settings page.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using Quataza.Content.Translations;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Helpers
{

	public static class LocationHandler
	{
		private const int TimeBeforeAbortSearchLocation = 2500;

		public static async Task<(bool, Location)> LoadUserPosition(bool askUserIfNeeded = false)
		{
			var cancellationTokenSource = new System.Threading.CancellationTokenSource();
			// A fresh fix gets 2500 ms before the token cancels the request.
			cancellationTokenSource.CancelAfter(TimeBeforeAbortSearchLocation);

			var result = (false, (Location) null);
			try
			{
				var permission = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
				// No permission prompt is shown here; the position is read only when the
				// permission is already Granted or reported as Disabled, and otherwise the result
				// stays (false, null).
				if (permission == PermissionStatus.Granted ||
				    permission == PermissionStatus.Disabled)
				{
					var location = await Geolocation.GetLocationAsync(new GeolocationRequest(), cancellationTokenSource.Token);
					if (location == null)
					{
						// When the fresh request returns null, the cached last known position is
						// used instead.
						location = await Geolocation.GetLastKnownLocationAsync();
					}

					if (location != null)
					{
						// Only latitude and longitude are copied into a new Location.
						result.Item2 = new Location
						{
							Latitude = location.Latitude,
							Longitude = location.Longitude
						};
						result.Item1 = true;
					}
				}
			}
			catch (Exception e)
			{
				// Any exception, such as one from the cancelled request, is logged and returns
				// (false, null) without trying the last known position.
				Console.WriteLine($"Warning UserLocation {e} ");
				return result;
			}
			return result;
		}

		public static void ShowDialogGeoloc()
		{
			if (Mvx.IoCProvider.TryResolve<IUserDialogs>(out var userDialogs))
			{
				AlertConfig config = new AlertConfig();
				userDialogs.Alert(config);
			}
		}

		public static async Task ShowDialogSetting()
        {
			// Without a registered IUserDialogs, nothing is shown.
			if (Mvx.IoCProvider.TryResolve<IUserDialogs>(out var userDialogs))
			{
				var config = new ConfirmConfig
				{
					Title = Resources.storelocator_location_error_title,
					Message = Resources.storelocator_location_error_redirection_message,
					OkText = Resources.storelocator_location_error_open_settings_cta,
					CancelText = Resources.storelocator_location_error_cancel
				};
				var userNeedAccessToSetting = await userDialogs.ConfirmAsync(config);

				if (userNeedAccessToSetting)
				{
					// A failure to open the settings page is logged and swallowed.
					try
					{
						AppInfo.ShowSettingsUI();
					}
					catch (Exception e)
					{
						Console.WriteLine($"Access to settings error {e}");
					}
				}
			}
		}
	}
}
