/*
 * Checks what the app shows at start in each device state: a fresh device, a phone region without
 * configuration, a session kept through a server restart, an expired session, and onboarding
 * finished without sign-in. Two tests start their own server through QuatazaServer.Start, so they
 * can stop it or shorten the token lifetime without touching the fixture's server.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quataza.Server;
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
            // The default phone language of Run is fr_FR.UTF-8, which the locale line expects as
            // fr-fr.
            Assert.Contains("UpdateBaseContextLocale fr-fr", output);
        }

        [Fact]
        public void WithoutConfigurationForThePhonesRegionTheCountryIsChosenFirst()
        {
            // The test expects en_US.UTF-8 to name a region without configuration, so the country
            // list comes first and the language list follows.
            var output = app.Run("tap countries_list 1\n", phoneLanguage: "en_US.UTF-8");

            Assert.Contains("== ChangeCountryActivity (ChangeCountryViewModel)", output);
            Assert.Contains("== ChangeLanguageActivity (ChangeLanguageViewModel)", output);
        }

        [Fact]
        public async Task SecondRunAfterSignInRestoresTheSessionAndFavouritesThroughAServerRestart()
        {
            var device = AppFixture.NewDevice();
            var state = Path.Combine(AppFixture.NewDevice(), "server-state.json");
            // Port 0 lets the system choose a free port; the restart below binds the same address
            // and reads the same state file.
            var server = QuatazaServer.Start("http://127.0.0.1:0", stateFile: state);
            var url = server.Urls.First();
            app.Run("tap cookie_accept_all\ntap onboarding_close\ntap access_login\ntype loginEmail paul.martin@example.com\ntype loginPassword Bricolage69\ntap login_button\n"
                + "tap help_activities_list 0\ntap category_children_list 0\ntap product_item 1\ntap product_favorite\n", device: device, serverUrl: url);
            await server.DisposeAsync();
            // A start without the server keeps the session.
            app.Run("", device: device, serverUrl: url);

            // The using declaration keeps the restarted server up until the test ends.
            using var restarted = QuatazaServer.Start(url, stateFile: state);
            var output = app.Run("", device: device, serverUrl: url);

            // With an empty script, the first screen printed must be the main page.
            Assert.StartsWith("== MainPageActivity (MainPageViewModel)", output.Substring(output.IndexOf("== ")));
            Assert.Contains("products_welcome: Hello Paul", output);
            // The list counts the section header as an item, so its 2 items are one section and
            // the one favourite added in the first run.
            Assert.Matches(@"favorites_list: 2 items\s+\[0\]\s+section_name: Colles à carrelage\s+\[1\]\s+product_item_name: Colle Rapide C2F", output);
        }

        [Fact]
        public void SecondRunWithAnExpiredSessionSignsOut()
        {
            // No state file is given and tokens last one second; the 1.5 s sleep lets the stored
            // token expire before the second run.
            using var server = QuatazaServer.Start("http://127.0.0.1:0", tokenLifetime: TimeSpan.FromSeconds(1));
            var device = AppFixture.NewDevice();
            app.Run("tap cookie_accept_all\ntap onboarding_close\ntap access_login\ntype loginEmail marie.dupont@example.com\ntype loginPassword Carrelage2024!\ntap login_button\n", device: device, serverUrl: server.Urls.First());
            Thread.Sleep(1500);

            var output = app.Run("", device: device, serverUrl: server.Urls.First());

            Assert.DoesNotContain("Hello Marie", output);
            Assert.Contains("== AccessScreenActivity (AccessScreenViewModel)", output);
        }

        [Fact]
        public void SecondRunAfterOnboardingWithoutSignInOpensTheAccessScreen()
        {
            var device = AppFixture.NewDevice();
            app.Run("tap cookie_accept_all\ntap onboarding_close\n", device: device);

            var output = app.Run("", device: device);

            Assert.StartsWith("== AccessScreenActivity (AccessScreenViewModel)", output.Substring(output.IndexOf("== ")));
        }
    }
}
