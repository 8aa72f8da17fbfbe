/*
 * Checks settings and start-up choices that last beyond one run: country and language, logout, the
 * cookie banner's choice and links given at start. Tests that need a second run pass the same
 * device folder. The others start each Run on a fresh one, so their scripts begin at the cookie
 * banner.
 */
using Xunit;

namespace Quataza.Tests.Jobs
{
    [Collection("App")]
    public class SettingsTests
    {
        private const string ToMainPageAsGuest = "tap cookie_accept_all\ntap onboarding_close\ntap access_guest\n";

        private readonly AppFixture app;

        public SettingsTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void ChosenCountryAndLanguageAreKeptAndAppliedAtTheNextStart()
        {
            var device = AppFixture.NewDevice();
            // Index 1 of each list is picked; the second run expects these to be Spain and
            // English.
            var first = app.Run(ToMainPageAsGuest + "tap my_quataza_settings_button\ntap settings_legal\n"
                + "tap settings_change_language\ntap countries_list 1\ntap languages_list 1\n", device: device);

            Assert.Contains("settings_region: France", first);
            Assert.Contains("[browser] https://www.fr.shop.example/privacy?wnav=app", first);
            Assert.Contains("== ChangeLanguageActivity (ChangeLanguageViewModel)", first);

            // The second run begins at the access screen and must report the locale built from the
            // kept language and country.
            var second = app.Run("tap access_guest\ntap my_quataza_settings_button\n", device: device);

            Assert.Contains("UpdateBaseContextLocale en-es", second);
            Assert.Contains("settings_region: Spain", second);
            Assert.Contains("settings_language: English", second);
        }

        [Fact]
        public void LogoutClearsTheSessionAndOpensTheAccessScreen()
        {
            var device = AppFixture.NewDevice();
            var output = app.Run("tap cookie_accept_all\ntap onboarding_close\ntap access_login\ntype loginEmail marie.dupont@example.com\ntype loginPassword Carrelage2024!\n"
                + "tap login_button\ntap my_quataza_settings_button\ntap settings_logout\n1\n", device: device);

            Assert.Contains("[confirm] Log out: Do you really want to log out?", output);
            // The access screen must be printed after the logout button, that is, as a result of
            // it.
            Assert.True(output.LastIndexOf("== AccessScreenActivity") > output.IndexOf("settings_logout: Log out"));
            // A run with no input on the same device must not reach the main page, so the session
            // was not kept.
            Assert.DoesNotContain("== MainPageActivity", app.Run("", device: device));
        }

        [Fact]
        public void TheBannersChoiceIsSavedAndAppliedToAnalyticsAndFunctionalities()
        {
            // Each run ends with a bare 2 answering the prompt that the scan tap raises; for the
            // camera permission, 2 is neither 1 nor Allow, so the request stores Denied.
            var refused = app.Run("tap cookie_refuse_all\ntap onboarding_close\ntap access_guest\ntap scan_button\n2\n");
            var accepted = app.Run("tap cookie_accept_all\ntap onboarding_close\ntap access_guest\ntap scan_button\n2\n");

            Assert.Contains("== CookieGestureActivity (CookieGestureViewModel)", refused);
            Assert.DoesNotContain("[Analytics]", refused);
            Assert.Contains("[confirm] Scan: Accept the functional cookies to use the scan.", refused);
            Assert.Contains("[Analytics] button_press {action=Close onboarding}", accepted);
            Assert.Contains("[permission] Allow access to Camera?", accepted);
        }

        [Fact]
        public void LinksOpenTheirScreenAfterStartUp()
        {
            // The link is passed to the launcher as an argument; only the cookie banner is
            // answered, and the screen the link names must still open.
            Assert.Contains("== StoreLocatorActivity (StoreLocatorViewModel)", app.Run("tap cookie_accept_all\n", "quataza://storelocator"));
            Assert.Contains("[Analytics] button_press {action=assistance from scan}", app.Run("tap cookie_accept_all\n", "quataza://assistance"));

            var calculator = app.Run("tap cookie_accept_all\n", "quataza://product/C727E4F4-E7E7-4262-8B21-81388F399FF2/calculator");
            Assert.Contains("== ProductActivity (ProductViewModel)\n  product_name: Colle Flex C2", calculator);
            Assert.Contains("[Analytics] openScreen {screenName=Product calculator from scan}", calculator);

            var system = app.Run("tap cookie_accept_all\n", "quataza://system/31A5D84D-A21C-4A7C-9873-AEB70CAFFCC2");
            Assert.Contains("== ProductActivity (ProductViewModel)\n  product_name: Système sol chauffant carrelé", system);

            var faq = app.Run("tap cookie_accept_all\n", "quataza://faq/E95F42C4-C932-4A2C-A3F8-0F7CE0C08B14");
            Assert.Contains("== HelpCategoryPageActivity (HelpCategoryPageViewModel)\n  help_category_name: Produits", faq);
            Assert.Contains("Quelle colle choisir pour un plancher chauffant ?", faq);

            // For an unknown product, the 1 answers the alert, and onboarding must then be printed
            // later than the product screen.
            var unknown = app.Run("tap cookie_accept_all\n1\n", "quataza://product/00000000-0000-4000-8000-000000000000/colors");
            Assert.Contains("[alert] This product could not be found.", unknown);
            Assert.True(unknown.LastIndexOf("== OnboardingActivity") > unknown.LastIndexOf("== ProductActivity"));
            // The addFavorite link must fail in the same way.
            Assert.Contains("[alert] This product could not be found.", app.Run("tap cookie_accept_all\n1\n", "quataza://product/00000000-0000-4000-8000-000000000000/addFavorite"));
        }
    }
}
