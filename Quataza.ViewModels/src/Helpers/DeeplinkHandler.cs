using Quataza.Logic.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Acr.UserDialogs;
using Diagnostic;
using Ikotools.Shared.Mvvm.Extensions;
using MvvmCross;
using MvvmCross.Navigation;
using Refit;
using Refit.Insane.PowerPack;
using Refit.Insane.PowerPack.Data;
using Quataza.Content.Translations;
using Quataza.Interop.Analytics;
using Quataza.Interop.Services;
using Quataza.Interop.Synchronization;
using Quataza.Models.Constants;
using Quataza.Models.Enums;
using Quataza.Models.Help;
using Quataza.ViewModels.Assistance;
using Quataza.ViewModels.MainPage;
using Quataza.ViewModels.Products;
using Quataza.ViewModels.StoreLocator;
using Xamarin.Essentials;

namespace Quataza.ViewModels.Helpers
{
	public class DeeplinkHandler
	{
		private static readonly string productDeeplinkRegex = @"quataza:\/\/product\/.*";

		private static readonly string systemDeeplinkRegex = @"quataza:\/\/system\/.*";

		private static readonly string productCalculatorRegex = @"quataza:\/\/product\/.*\/calculator";

		private static readonly string productColorsRegex = @"quataza:\/\/product\/.*\/colors";

		private static readonly string productAddFavoriteRegex = @"quataza:\/\/product\/.*\/addFavorite";

		private static readonly string assistanceTabRegex = @"quataza:\/\/assistance";

		private static readonly string StoreLocatorRegex = @"quataza:\/\/storelocator";

		private static readonly string TutorialRegex = @"quataza:\/\/product\/.*\/tutorial";

		private static readonly string TutorialVideoRegex = @"quataza:\/\/product\/.*\/video";

		private static readonly string FaqRegex = @"quataza:\/\/faq\/.*";

		/// <summary>
		/// Matches the first run of 8-4-4-4-12 hex digits that starts at a word boundary; GetGUID
		/// applies it case-insensitively, so lowercase identifiers also match and keep the casing
		/// they had in the link.
		/// </summary>
		private static string extractGUIDRegex = @"\b[\dA-F]{8}-[\dA-F]{4}-[\dA-F]{4}-[\dA-F]{4}-[\dA-F]{12}";

		private const string quatazaDeeplink = @"quataza:\/\/";

		public static string PendingFAQDeeplinkInfo { get; set; }

		public static void Handle(string deeplink)
		{
			if (string.IsNullOrEmpty(deeplink))
			{
				Debug.Write("Deeplink : TryHandle() : Error deeplink is null");
				return;
			}

			try
			{
				Action action = HandleDeeplink(deeplink);
				action?.Invoke();
			}
			catch (Exception e)
			{
				Debug.WriteLine($"Deeplink : TryHandle() : Error {e}");
			}
		}

		private static Action HandleDeeplink(string param)
		{
			Action action = null;
			// Empty when the link holds no GUID; the product branch is then skipped and the later
			// branches are tested instead.
			var GUID = GetGUID(param);
			var navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
			
			if (GUID != string.Empty && (param.Contains("product") || Regex.IsMatch(param, systemDeeplinkRegex)))
			{
				var deeplinkAction = DeeplinkAction.None;
				if (Regex.IsMatch(param, productCalculatorRegex))
				{
					deeplinkAction = DeeplinkAction.Calculator;
					Mvx.IoCProvider.Resolve<IAnalyticsHandler>()?.LogCTAEvent($"calculator from scan");
				}
				else if (Regex.IsMatch(param, productColorsRegex))
				{
					deeplinkAction = DeeplinkAction.Colors;
					Mvx.IoCProvider.Resolve<IAnalyticsHandler>()?.LogCTAEvent($"colorcard from scan");
				}
				else if (Regex.IsMatch(param, productAddFavoriteRegex))
				{
					deeplinkAction = DeeplinkAction.AddFavorite;
				}
				else if (Regex.IsMatch(param, TutorialRegex))
				{
					deeplinkAction = DeeplinkAction.Tutorial;
				}
				else if (Regex.IsMatch(param, TutorialVideoRegex))
				{
					deeplinkAction = DeeplinkAction.TutorialVideo;
				}
				else if (Regex.IsMatch(param, productDeeplinkRegex) || Regex.IsMatch(param, systemDeeplinkRegex))
				{
					deeplinkAction = DeeplinkAction.Product;
					if (Regex.IsMatch(param, productDeeplinkRegex))
					{
						Mvx.IoCProvider.Resolve<IAnalyticsHandler>()?.LogCTAEvent($"product page from scan");
					}
					else
					{
						Mvx.IoCProvider.Resolve<IAnalyticsHandler>()?.LogCTAEvent($"system page from scan");
					}
				}

				
				// None is left when the link entered the branch through the word "product" but
				// fits no pattern, and then no action is returned.
				if (deeplinkAction != DeeplinkAction.None)
				{
					// ProductViewModel receives the GUID together with the chosen action as a
					// tuple parameter.
					action = () => navigationService.Navigate<ProductViewModel, (string, DeeplinkAction)>((GUID, deeplinkAction));
				}
			}
			else if (Regex.IsMatch(param, assistanceTabRegex))
			{
				Mvx.IoCProvider.Resolve<IAnalyticsHandler>()?.LogCTAEvent($"assistance from scan");
				action = () =>
						navigationService.Navigate<MainPageViewModel, TabPage>(TabPage.Advice);
			}
			else if (Regex.IsMatch(param, FaqRegex))
			{
				// The FAQ action fetches the help summary through its own HttpClient, which the
				// using declaration disposes when the lambda finishes.
				action = async () =>
				{
					var serviceLogic = Mvx.IoCProvider.Resolve<IServiceLogic>();
					using var httpClient = new HttpClient(new HttpDiagnosticsHandler()) { BaseAddress = new System.Uri(SystemConstants.QuatazaUrl) };
					IHelpService helpApi = RestService.For<IHelpService>(httpClient, ServiceHelpers.RefitSettings);
					var response = await serviceLogic.MakeRequest<IHelpService, HelpSummary>(api => helpApi.GetHelpSummary("59efdab7c5baa00f0a151354ec11cea6"));
					if (response.IsSuccess && response.Results?.Categories != null)
					{
						List<HelpCategoryViewModel> categories = response.Results?.Categories?.ToViewModels<HelpCategory, HelpCategoryViewModel>();
						if (categories != null)
						{
							// string.Equals is ordinal and case-sensitive, so a category Id must
							// match the GUID exactly as it was written in the link; with no match
							// no page opens, but the category count is still logged.
							var matchingCategory = categories.FirstOrDefault(x => string.Equals(x.Model?.Id, GUID));
							if (matchingCategory != null)
							{
								await navigationService.Navigate<HelpCategoryPageViewModel, HelpCategoryViewModel>(matchingCategory);
							}
							Console.WriteLine($"[HELP|DEEPLINK] Set {categories?.Count} HelpCategories");
						}
					}
				};
				return action;
			}
			else if (Regex.IsMatch(param, StoreLocatorRegex))
			{
				action = async () =>
				{
					// Without a registered configuration provider, the store-locator link does
					// nothing.
					if (!Mvx.IoCProvider.TryResolve<IConfigurationProvider>(out var config))
						return;

					var upperRegion = SystemConstants.ApplicationCountry.ToUpperInvariant();
					// Region codes in RegionsStoreLocatorExternal are compared in upper case;
					// those regions get a web page in the browser, and all others get the native
					// store locator screen.
					bool isInWebview = config.RegionsStoreLocatorExternal.Contains(upperRegion);

					if (isInWebview)
					{
						var upperLanguage = SystemConstants.ApplicationLanguage.ToUpperInvariant();
						var url = SystemConstants.WebviewStoreLocatorUrlFromRegionLanguage(upperRegion, upperLanguage);
						// A missing URL for this region and language makes the link do nothing,
						// with no fallback to the native screen.
						if (string.IsNullOrEmpty(url))
						{
							return;
						}

						url = SystemConstants.AddMobileParam(url);
						await Browser.OpenAsync(url);
						return;
					}

					await navigationService.Navigate<StoreLocatorViewModel>();
				};
			}
			return action;
		}

		private static string GetGUID(string deeplink)
		{
			var match = Regex.Match(deeplink, extractGUIDRegex, RegexOptions.IgnoreCase);

			return match.Success ? match.Value : string.Empty;
		}
	}
}
