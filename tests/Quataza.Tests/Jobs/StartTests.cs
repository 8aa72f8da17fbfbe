using Xunit;

namespace Quataza.Tests.Jobs
{
    [Collection("App")]
    public class StartTests
    {
        private readonly AppFixture app;

        public StartTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void FirstLaunchAsksForCookieConsentThenShowsOnboardingInThePhonesLanguage()
        {
            var output = app.Run("tap cookie_accept_all\n");

            Assert.True(output.IndexOf("== CookieGestureActivity (CookieGestureViewModel)") < output.IndexOf("== OnboardingActivity (OnboardingViewModel)"));
            Assert.Contains("UpdateBaseContextLocale fr-fr", output);
        }

        [Fact]
        public void WithoutConfigurationForThePhonesRegionTheCountryIsChosenFirst()
        {
            var output = app.Run("tap countries_list 1\n", phoneLanguage: "en_US.UTF-8");

            Assert.Contains("== ChangeCountryActivity (ChangeCountryViewModel)", output);
            Assert.Contains("== ChangeLanguageActivity (ChangeLanguageViewModel)", output);
        }
    }
}
