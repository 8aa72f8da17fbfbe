/*
 * Receives one country through Prepare, lists its languages and closes with a RegionLanguageSet
 * made of that country's key and the tapped language; the caller applies it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Quataza.Content.Translations;
using Quataza.Models.Firebase;

namespace Quataza.ViewModels.Language
{
    /// <summary>
    /// Lists the languages of one country and returns the chosen one with that country.
    /// </summary>
    public class ChangeLanguageViewModel : Base.BaseViewModel, IMvxViewModel<CountryConfig, RegionLanguageSet>
    {
        private CountryConfig country;

        public ChangeLanguageViewModel(IMvxNavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Rebuilt on each read with new item objects; null until Prepare sets a country, or when
        /// that country has no language list.
        /// </summary>
        public List<LanguageItemViewModel> Languages => country?.AvailableLanguages?.Select(l => new LanguageItemViewModel(l.Language)).ToList();

        private MvxAsyncCommand<LanguageItemViewModel> selectLanguageCommand;
        /// <summary>
        /// Uses the country set in Prepare, so it must not run before Prepare.
        /// </summary>
        public MvxAsyncCommand<LanguageItemViewModel> SelectLanguageCommand => selectLanguageCommand ?? (selectLanguageCommand = new MvxAsyncCommand<LanguageItemViewModel>(
            language => NavigationService.Close(this, new RegionLanguageSet(country.CountryKey, language.Language))));

        public void Prepare(CountryConfig parameter)
        {
            country = parameter;
        }

        /// <summary>
        /// Shared with the country list: looks up change_language_ plus the code and falls back to
        /// the code itself.
        /// </summary>
        public static string LanguageName(string language) => Resources.ResourceManager.GetString($"change_language_{language}") ?? language;
    }

    public class LanguageItemViewModel
    {
        public LanguageItemViewModel(string language)
        {
            Language = language;
        }

        public string Language { get; }

        public string Name => ChangeLanguageViewModel.LanguageName(Language);
    }
}
