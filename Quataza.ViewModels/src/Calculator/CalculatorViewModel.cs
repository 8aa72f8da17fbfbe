/*
 * Drives a product's material calculator screen. Prepare receives a product and an optional
 * configuration. If no configuration is supplied and the product has a calculator, the
 * configuration is fetched over HTTP. Assigning CalculatorConfiguration raises change
 * notifications for every visibility, hint and unit property derived from it. Input arrives in
 * string properties whose setters clear a shown weight result. The calculate command copies those
 * inputs into CalculatorParams, posts them, turns field errors into translated messages, formats
 * the quantity and weight, and signals the view to scroll down.
 */
using Acr.UserDialogs;
using System;
using MvvmCross.ViewModels;
using Quataza.ViewModels.Base;
using System.Windows.Input;
using System.Net.Http;
using System.Threading.Tasks;
using MvvmCross.Navigation;
using MvvmCross.Commands;
using Quataza.Models.User;
using System.Collections.Generic;
using Quataza.Models.Synchronization;
using Quataza.Models.Calculator;
using Refit;
using Newtonsoft.Json;
using Quataza.Models.Constants;
using System.Linq;
using MvvmCross.Plugin.Messenger;
using Quataza.Models.Messages;
using Quataza.Interop.Services;
using Quataza.Logic.Services;
using Quataza.ViewModels.Helpers;
using Diagnostic;
using Microsoft.AppCenter.Crashes;
using Ikotools.Shared.Mvvm.Models;
using Ikotools.Shared.Mvvm.Extensions;

namespace Quataza.ViewModels.Calculator
{
	public class CalculatorViewModel : BaseViewModel, IMvxViewModel<(UserProduct Product, CalculatorConfiguration Config)>
	{
		bool shouldScrollToBottom;
		IServiceLogic serviceLogic;

		UserProduct product;
		/// <summary>
		/// Empty when there is no product or no id. Both request methods treat empty as a reason to
		/// skip the request.
		/// </summary>
		string ProductId => product?.Id ?? string.Empty;

		/// <summary>
		/// Falls back to the MvvmCross IoC container when the constructor received null, and caches
		/// what it resolves.
		/// </summary>
		protected IServiceLogic ServiceLogic => serviceLogic ?? (serviceLogic = MvvmCross.Mvx.IoCProvider.Resolve<IServiceLogic>());

		MvxCommand<PackagingViewModel> packageItemClickCommand;
		public MvxCommand<PackagingViewModel> PackageItemClickCommand => packageItemClickCommand ?? (packageItemClickCommand = new MvxCommand<PackagingViewModel>(PackageItemClickCommandExecute));

		MvxAsyncCommand calculateButtonCommand;
		public MvxAsyncCommand CalculateButtonCommand => calculateButtonCommand ?? (calculateButtonCommand = new MvxAsyncCommand(CalculateButtonCommandExecute));

		CalculatorParams calculatorParams;
		public CalculatorParams CalculatorParams
		{
			// Created on first read, so SubmitCalculator and the packaging handlers can write
			// fields into it without anyone assigning it first.
			get { return calculatorParams ?? (calculatorParams = new CalculatorParams()); }
			set { SetProperty(ref calculatorParams, value); }
		}

		CalculatorConfiguration calculatorConfiguration;
		List<PackagingViewModel> packagingsViewModels;
		string weightResult;
		string packagingResult;
		string selectedOption;
		string area;
		string tileWidth;
		string tileLength;
		string thickness;
		string jointWidth;
		PackagingViewModel selectedPackaging;
		string errorMessage;
		List<string> versions;

		/// <summary>
		/// Caching only sticks once the result is non-null. A read before a configuration arrives
		/// returns null and is recomputed on the next read. After a non-null list is cached, a
		/// later configuration does not replace it.
		/// </summary>
		public List<string> Versions => versions ?? (versions = CalculatorConfiguration?.Version?.Options?.Values?.ToList());
		public bool ShowOptions => CalculatorConfiguration?.Version?.Options != null;
		public bool ShowPackagings => CalculatorConfiguration?.Packaging?.Options != null;

		public bool ShowCalculator => product != null && product.HasCalculator && CalculatorConfiguration != null;
		public bool ShowThickness => CalculatorConfiguration?.Thickness != null;
		public bool ShowJointWidth => CalculatorConfiguration?.JointWidth != null;
		public bool ShowTileLength => CalculatorConfiguration?.TileLength != null;
		public bool ShowTileWidth => CalculatorConfiguration?.TileWidth != null;

		/// <summary>
		/// Hints keep the title text before the first '(' and trim it. For example "Area (m2)"
		/// gives "Area". A title without '(' is returned unchanged.
		/// </summary>
		public string AreaHint => RemoveUnit(CalculatorConfiguration?.Area?.Title);
		public string TileWidthHint => RemoveUnit(CalculatorConfiguration?.TileWidth?.Title);
		public string TileLengthHint => RemoveUnit(CalculatorConfiguration?.TileLength?.Title);
		public string ThicknessHint => RemoveUnit(CalculatorConfiguration?.Thickness?.Title);
		public string JointWidthHint => RemoveUnit(CalculatorConfiguration?.JointWidth?.Title);

		public string AreaUnit => GetUnit(CalculatorConfiguration?.Area?.Title);
		public string TileWidthUnit => GetUnit(CalculatorConfiguration?.TileWidth?.Title);
		public string TileLengthUnit => GetUnit(CalculatorConfiguration?.TileLength?.Title);
		public string ThicknessUnit => GetUnit(CalculatorConfiguration?.Thickness?.Title);
		public string JointWidthUnit => GetUnit(CalculatorConfiguration?.JointWidth?.Title);

		public bool ShowAreaUnit => !string.IsNullOrEmpty(AreaUnit);
		public bool ShowTileWidthUnit => !string.IsNullOrEmpty(TileWidthHint);
		public bool ShowTileLengthUnit => !string.IsNullOrEmpty(TileLengthUnit);
		public bool ShowThicknessUnit => !string.IsNullOrEmpty(ThicknessUnit);
		public bool ShowJointWidthUnit => !string.IsNullOrEmpty(JointWidthHint);



		public string TileWidth
		{
			get { return tileWidth; }
			set
			{
				SetProperty(ref tileWidth, value);
				// An edit made after a result is shown clears the packaging selection (when
				// packagings exist) and WeightResult. HasResult then stays false until the next
				// calculation.
				if (!string.IsNullOrEmpty(WeightResult)) { ResetResult(true); }
			}

		}

		public string TileLength
		{
			get { return tileLength; }
			set
			{
				SetProperty(ref tileLength, value);
				if (!string.IsNullOrEmpty(WeightResult)) { ResetResult(true); }
			}
		}

		public string JointWidth
		{
			get { return jointWidth; }
			set
			{
				SetProperty(ref jointWidth, value);
				if (!string.IsNullOrEmpty(WeightResult)) { ResetResult(true); }
			}
		}

		public string Thickness
		{
			get { return thickness; }
			set
			{
				SetProperty(ref thickness, value);
				if (!string.IsNullOrEmpty(WeightResult)) { ResetResult(true); }
			}
		}

		public string SelectedOption
		{
			// Defaults to the first version label on first read. While Versions is null it stays
			// null and is retried on later reads.
			get { return selectedOption ?? (selectedOption = Versions?.FirstOrDefault()); }
			set
			{
				SetProperty(ref selectedOption, value);
				if (!string.IsNullOrEmpty(WeightResult)) { ResetResult(true); }
			}
		}

		public string WeightResult
		{
			get { return weightResult; }
			set
			{
				SetProperty(ref weightResult, value);
				// HasResult is computed from this value, so its change notification must be raised
				// by hand.
				RaisePropertyChanged(() => HasResult);
			}
		}

		public string PackagingResult
		{
			get { return packagingResult; }
			set
			{
				SetProperty(ref packagingResult, value);
				RaisePropertyChanged(() => HasPackagingResult);
			}
		}

		public string Area
		{
			get { return area; }
			set
			{
				SetProperty(ref area, value);
				if (!string.IsNullOrEmpty(WeightResult)) { ResetResult(true); }
			}
		}

		/// <summary>
		/// Builds one PackagingViewModel per key/label pair of the packaging options. Null is not
		/// cached, as with Versions. Parent is assigned in the CalculatorConfiguration setter.
		/// </summary>
		public List<PackagingViewModel> PackagingsViewModels => packagingsViewModels ?? (packagingsViewModels =
			CalculatorConfiguration?.Packaging?.Options?
							.Select(p => (p.Key, p.Value))
							.ToViewModels<(string Key, string Value), PackagingViewModel>());

		public CalculatorConfiguration CalculatorConfiguration
		{
			get { return calculatorConfiguration; }
			set
			{
				// The field is stored first so that the getters notified below read the new
				// configuration.
				SetProperty(ref calculatorConfiguration, value);
				RaisePropertyChanged(() => Versions);
				// Reading PackagingsViewModels here also builds the list the first time, so each
				// item gets this view model as Parent.
				PackagingsViewModels?.ForEach(p => p.Parent = this);
				RaisePropertyChanged(() => PackagingsViewModels);
				RaisePropertyChanged(() => ShowOptions);
				RaisePropertyChanged(() => ShowPackagings);
				RaisePropertyChanged(() => SelectedOption);
				RaisePropertyChanged(() => ShowCalculator);
				RaisePropertyChanged(() => AreaHint);
				RaisePropertyChanged(() => TileWidthHint);
				RaisePropertyChanged(() => TileLengthHint);
				RaisePropertyChanged(() => JointWidthHint);
				RaisePropertyChanged(() => ThicknessHint);
				RaisePropertyChanged(() => ShowThickness);
				RaisePropertyChanged(() => ShowTileWidth);
				RaisePropertyChanged(() => ShowTileLength);
				RaisePropertyChanged(() => ShowJointWidth);
				RaisePropertyChanged(() => AreaUnit);
				RaisePropertyChanged(() => TileWidthUnit);
				RaisePropertyChanged(() => TileLengthUnit);
				RaisePropertyChanged(() => ThicknessUnit);
				RaisePropertyChanged(() => JointWidthUnit);
				RaisePropertyChanged(() => ShowAreaUnit);
				RaisePropertyChanged(() => ShowJointWidthUnit);
				RaisePropertyChanged(() => ShowThicknessUnit);
				RaisePropertyChanged(() => ShowTileLengthUnit);
				RaisePropertyChanged(() => ShowTileWidthUnit);
			}
		}

		public bool HasResult => !string.IsNullOrEmpty(WeightResult);
		public bool HasPackagingResult => !string.IsNullOrEmpty(PackagingResult);

		public string ErrorMessage
		{
			get { return errorMessage; }
			set { SetProperty(ref errorMessage, value); }
		}

		public bool ShouldScrollToBottom
		{
			get => shouldScrollToBottom;
			set => SetProperty(ref shouldScrollToBottom, value);
		}

		public CalculatorViewModel(
			IMvxNavigationService mvxNavigationService,
			IServiceLogic serviceLogic) : base(mvxNavigationService)
		{
			this.serviceLogic = serviceLogic;
		}

		/// <summary>
		/// Called by MvvmCross navigation with the tuple. Assigning through the property raises all
		/// dependent notifications even when Config is null. The fetch runs only when no
		/// configuration was passed.
		/// </summary>
		public async void Prepare((UserProduct Product, CalculatorConfiguration Config) param)
		{
			product = param.Product;
			CalculatorConfiguration = param.Config;
			if (CalculatorConfiguration == null && product != null && product.HasCalculator)
			{
				await InitializeCalculatorConfiguration();
			}
		}

		async Task InitializeCalculatorConfiguration()
		{
			// IsBusy brackets the whole method and is reset after either branch.
			IsBusy = true;
			if (string.IsNullOrEmpty(ProductId))
			{
				System.Diagnostics.Debug.WriteLine("[WARNING] this.product?.Id is null or empty");
				calculatorConfiguration = null;
			}
			else
			{
				// A new client per call. The using declaration disposes it when the method ends,
				// after the awaited request has finished.
				using var httpClient = new HttpClient(new HttpDiagnosticsHandler())
				{
					BaseAddress = new Uri(SystemConstants.QuatazaUrl)
				};

				var calculatorApi = RestService.For<Interop.Calculator.ICalculatorService>(httpClient, ServiceHelpers.RefitSettings);
				var response = await ServiceLogic.MakeRequest<Interop.Calculator.ICalculatorService, CalculatorConfiguration>(
					api => calculatorApi.GetCalculatorConfiguration(ProductId, "YOUR_CALCULATOR_API_KEY"));
				// A failed request leaves the configuration null, which makes ShowCalculator
				// false.
				if (response.IsSuccess)
				{
					CalculatorConfiguration = response.Results;
				}
				else
				{
					CalculatorConfiguration = null;
				}
			}
			IsBusy = false;
		}

		async Task<CalculatorResponseParams> GetCalculatorResult()
		{
			IsBusy = true;
			CalculatorResponseParams calculatorResponseParams = null;
			if (string.IsNullOrEmpty(ProductId))
			{
				System.Diagnostics.Debug.WriteLine("[WARNING] this.product?.Id is null or empty");
				calculatorResponseParams = null;
			}
			else
			{
				using var httpClient = new HttpClient(new HttpDiagnosticsHandler())
				{
					BaseAddress = new Uri(SystemConstants.QuatazaUrl)
				};

				var calculatorApi = RestService.For<Interop.Calculator.ICalculatorService>(httpClient, ServiceHelpers.RefitSettings);
				var response = await ServiceLogic.MakeRequest<Interop.Calculator.ICalculatorService, CalculatorResponseParams>(
					api => calculatorApi.GetCalculatorResult(ProductId, CalculatorParams, "YOUR_CALCULATOR_API_KEY"),
					ServiceHelpers.ErrorMessageToCalculatorResponseError<CalculatorResponseParams>);

				// The translation is a format string that receives the field hint. An error
				// mentioning "tile_width" becomes that string formatted with TileWidthHint plus a
				// newline. The checks run in order, so any message containing "area" counts as the
				// area field. Messages matching none of the names add nothing.
				var translation = TranslationProvider.GetString("calculator_error_required_field");
				var tempErrorMessage = string.Empty;
				foreach (var error in response.ErrorMessages)
				{
					if (error.Contains("area"))
					{
						tempErrorMessage = tempErrorMessage + string.Format(translation, AreaHint) + "\n";
					}
					else if (error.Contains("tile_width"))
					{
						tempErrorMessage = tempErrorMessage + string.Format(translation, TileWidthHint) + "\n";
					}
					else if (error.Contains("tile_length"))
					{
						tempErrorMessage = tempErrorMessage + string.Format(translation, TileLengthHint) + "\n";
					}
					else if (error.Contains("thickness"))
					{
						tempErrorMessage = tempErrorMessage + string.Format(translation, ThicknessHint) + "\n";
					}
					else if (error.Contains("joint_width"))
					{
						tempErrorMessage = tempErrorMessage + string.Format(translation, JointWidthHint) + "\n";
					}
				}
				// Overwritten on every calculation, so a call with no matching errors clears
				// earlier messages.
				ErrorMessage = tempErrorMessage;

				// May be null when the request fails. SubmitCalculator then leaves the previous
				// results untouched.
				calculatorResponseParams = response.Results;
			}
			IsBusy = false;
			return calculatorResponseParams;
		}

		/// <summary>
		/// Tapping the selected packaging deselects it; tapping another clears all selections
		/// first, so at most one is selected. Deselecting clears CalculatorParams.Packaging.
		/// </summary>
		void PackageItemClickCommandExecute(PackagingViewModel selectedPackagingVM)
		{
			if (selectedPackagingVM.IsSelected)
			{
				selectedPackagingVM.IsSelected = false;
				// ResetResult clears every selection, including this one, and nulls
				// CalculatorParams.Packaging.
				ResetResult(true);
			}
			else
			{
				// The reset must come before marking the new selection. Otherwise it would
				// unselect the item just tapped and null its packaging key.
				ResetResult(true);
				selectedPackagingVM.IsSelected = true;
				selectedPackaging = selectedPackagingVM;
				CalculatorParams.Packaging = selectedPackagingVM.Model.Key;
			}
		}

		async Task CalculateButtonCommandExecute()
		{
            await SubmitCalculator(null);
		}

		void ResetResult(bool cleanResultLabel)
		{
			// Packaging state is touched only when the configuration offers packaging options.
			if (ShowPackagings)
			{
				PackagingsViewModels?.Where(p => p.IsSelected)?.ForEachItem(p =>
							  {
								  p.IsSelected = false;
							  });
				selectedPackaging = null;
				CalculatorParams.Packaging = null;
			}
			if (cleanResultLabel)
			{
				// Setting WeightResult to empty drops HasResult to false through its setter.
				// PackagingResult keeps its text.
				WeightResult = string.Empty;
			}
		}


		string RemoveUnit(string title)
		{
			var result = title;
			if (title != null)
			{
				var startIndex = title.IndexOf('(');
				if (startIndex != -1)
				{
					// Cuts from the first '(' to the end, so "Joint (mm) (x)" gives "Joint".
					result = title.Remove(startIndex, title.Length - startIndex)?.Trim();
				}
			}
			return result;
		}

		string GetUnit(string title)
		{
			var result = title;
			if (title != null)
			{
				// The last '(' is used, so only the final parenthesised part is kept. For example
				// "Area (m2):" yields "(m2):" and then "m2". Without any '(', the whole title
				// minus ':' and parentheses is returned, so ShowAreaUnit is true for any non-empty
				// area title.
				var startIndex = title.LastIndexOf('(');
				if (startIndex != -1)
				{
					result = title.Substring(startIndex, title.Length - startIndex)?.Trim();
				}
				result = result
					.Replace("(", string.Empty)
					.Replace(")", string.Empty)
					.Replace(":", string.Empty);
				System.Console.WriteLine("[CalculatorViewModel] GetUnit " + title + " => " + result);
			}
			return result;
		}

        private async Task SubmitCalculator(PackagingViewModel selectedPackagingVM)
        {
            // SelectedOption holds a display label. It is mapped back to its option key by
            // matching the value, so with options {"a": "Standard"}, selecting "Standard" sends
            // "a".
            if (ShowOptions && !string.IsNullOrEmpty(SelectedOption))
            {
                CalculatorParams.Option = CalculatorConfiguration.Version.Options.FirstOrDefault(x => x.Value == SelectedOption).Key;
            }
            else
            {
                CalculatorParams.Option = null;
            }

            // Empty inputs are sent as null rather than as empty strings.
            CalculatorParams.Area = string.IsNullOrEmpty(Area) ? null : Area;
            CalculatorParams.Type = CalculatorConfiguration.Type.Value;
            CalculatorParams.JointWidth = string.IsNullOrEmpty(JointWidth) ? null : JointWidth;
            CalculatorParams.TileWidth = string.IsNullOrEmpty(TileWidth) ? null : TileWidth;
            CalculatorParams.TileLength = string.IsNullOrEmpty(TileLength) ? null : TileLength;
            CalculatorParams.Thickness = string.IsNullOrEmpty(Thickness) ? null : Thickness;

            var result = await GetCalculatorResult();
            // A null result, from a missing product id or a failed request, leaves the earlier
            // PackagingResult and WeightResult on screen.
            if (result != null)
            {
                if (selectedPackaging != null)
                {
                    // With a packaging selected, its label is appended. A quantity text q, unit U
                    // and label L give "q U / L".
                    PackagingResult = result.Quantity.ToThousand() + " " + result.QuantityUnit + " / " + selectedPackaging.Model.Value;
                }
                else
                {
                    PackagingResult = result.Quantity.ToThousand() + " " + result.QuantityUnit;
                }
                // The translated template receives the formatted weight and its unit as its single
                // argument.
                WeightResult = string.Format(TranslationProvider.GetString("calculator_total_result"), result.Weight.ToThousand() + " " + result.WeightUnit);
                AnalyticsHandler.LogOpenScreenEvents("Product calculator result");
                // Scrolling is signalled twice: by the bindable flag and by a
                // ScrollToBottomMessage published through the MvvmCross messenger.
                ShouldScrollToBottom = true;
                MvvmCross.Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new ScrollToBottomMessage(this));
            }
        }
    }
}
