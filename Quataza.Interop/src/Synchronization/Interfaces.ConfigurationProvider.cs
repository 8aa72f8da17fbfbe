/*
 * Read-only view of app configuration: home tiles, onboarding slides, country and region data and
 * a custom button. Load is its only asynchronous member and reports its result as a bool. Every
 * other member is a getter except LogConfiguration.
 */
using Quataza.Models.Firebase;

namespace Quataza.Interop.Synchronization
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IConfigurationProvider
    {
        string CountryData { get; }

        bool IsHomeProductsActive { get; }

        bool IsHomeAssistanceActive { get; }

        bool IsHomeMyQuatazaActive { get; }

        bool IsHomeScanActive { get; }

        bool IsOnboardingSlide1Active  { get; }

        bool IsOnboardingSlide2Active { get; }

        bool IsOnboardingSlide3Active { get; }

        bool IsOnboardingSlide4Active { get; }

        /// <summary>
        /// Typed long, matching the optional occurrence argument of
        /// INotationLogic.MustShowNotation.
        /// </summary>
        long HomeOccurrenceToDisplayNotation { get; }

        Task<bool> Load();

        void LogConfiguration();

        List<CountryConfig> CountriesData { get; }

        string RegionsWithoutLanguageChoiceAtStartUp { get; }

        string HiddenRegionsInLanguageChoice { get; }

        string RegionsStoreLocatorExternal { get; }

        string RegionsStoreLocatorInApp { get; }

        CustomButtonConfig CustomButtonConfig { get; }
    }
}
