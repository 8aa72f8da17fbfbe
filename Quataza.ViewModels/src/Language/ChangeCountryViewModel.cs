/*
 * Shows the configured countries minus those hidden from the language choice, sorted by translated
 * name. Picking one either closes at once with its single language, or opens the language list and
 * waits for its result. The chosen set is applied through LanguagesHelper before the screen closes
 * with it, so the caller receives a set that is already in effect. Prepare must run before the
 * view reads AssumeIsFromSplashcreen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Content.Translations;
using Quataza.Interop.Synchronization;
using Quataza.Models.Firebase;
using Quataza.ViewModels.Helpers;

namespace Quataza.ViewModels.Language
{
    /// <summary>
    /// Lists the configured countries; the chosen one (and its language, asked for when it has
    /// several) is applied and returned. The parameter tells whether the settings screen opened it.
    /// </summary>
    public class ChangeCountryViewModel : Base.BaseViewModel, IMvxViewModel<bool, RegionLanguageSet>
    {
        private readonly IConfigurationProvider configurationProvider;
        private bool isFromSettings;

        public ChangeCountryViewModel(IMvxNavigationService navigationService, IConfigurationProvider configurationProvider) : base(navigationService)
        {
            this.configurationProvider = configurationProvider;
        }

        /// <summary>
        /// True when Prepare got false, which is what the start-up flow passes.
        /// </summary>
        public bool AssumeIsFromSplashcreen => !isFromSettings;

        public List<CountryItemViewModel> Countries { get; private set; }

        private MvxAsyncCommand<CountryItemViewModel> selectCountryCommand;
        public MvxAsyncCommand<CountryItemViewModel> SelectCountryCommand => selectCountryCommand ?? (selectCountryCommand = new MvxAsyncCommand<CountryItemViewModel>(SelectCountryCommandExecute));

        public void Prepare(bool parameter)
        {
            isFromSettings = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Hidden regions form one upper-cased string searched with Contains, so "FR,DE" hides
            // FR and DE; a null setting gives an empty string, which hides nothing.
            var hiddenRegions = configurationProvider.HiddenRegionsInLanguageChoice?.ToUpperInvariant() ?? string.Empty;
            // Countries stays null when the configuration has no country data; sorting uses the
            // translated Name, not the key.
            Countries = configurationProvider.CountriesData?
                .Where(c => !hiddenRegions.Contains(c.CountryKey.ToUpperInvariant()))
                .Select(c => new CountryItemViewModel(c))
                .OrderBy(c => c.Name)
                .ToList();
            await RaisePropertyChanged(() => Countries);
        }

        private async Task SelectCountryCommandExecute(CountryItemViewModel country)
        {
            var languages = country.Config.AvailableLanguages;
            // With two or more languages the language screen decides, and backing out of it yields
            // null; with one or none the set is built here, and its language is null when the list
            // is null or empty.
            var choice = languages?.Count > 1
                ? await NavigationService.Navigate<CountryConfig, RegionLanguageSet>(typeof(ChangeLanguageViewModel), country.Config)
                : new RegionLanguageSet(country.Config.CountryKey, languages?.FirstOrDefault()?.Language);
            if (choice == null)
            {
                return;
            }

            await LanguagesHelper.ConfigureApplicationLanguage(LanguagesHelper.GetLanguageConfig(choice));
            await NavigationService.Close(this, choice);
        }
    }

    public class CountryItemViewModel
    {
        public CountryItemViewModel(CountryConfig config)
        {
            Config = config;
        }

        public CountryConfig Config { get; }

        /// <summary>
        /// Looks up change_language_region_ plus the key, e.g. change_language_region_fr, and shows
        /// the raw key when no translation exists.
        /// </summary>
        public string Name => Resources.ResourceManager.GetString($"change_language_region_{Config.CountryKey}") ?? Config.CountryKey;

        public string Languages => Resources.change_country_item_languages_label + ": " + string.Join(", ", Config.AvailableLanguages?.Select(l => ChangeLanguageViewModel.LanguageName(l.Language)) ?? Enumerable.Empty<string>());
    }
}
