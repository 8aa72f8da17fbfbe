/*
 * Drives the app through text scripts and checks the printed trace for the onboarding, access,
 * guest and sign-in flows. Each test passes newline-separated commands such as tap, type, swipe,
 * link and back to app.Run, then searches the returned text for screen headers starting with "==
 * ", view dumps and bracketed lines such as [alert], [confirm] or [Firebase]. The AppFixture comes
 * in through the App collection, so xUnit does not run these tests in parallel with other classes
 * in that collection.
 */
using Xunit;

namespace Quataza.Tests.Jobs
{
    [Collection("App")]
    public class AccessTests
    {
        /// <summary>
        /// Accepts every cookie group and closes onboarding, so later commands start on the access
        /// screen.
        /// </summary>
        private const string PastOnboarding = "tap cookie_accept_all\ntap onboarding_close\n";
        /// <summary>
        /// Format string for string.Format: {0} is typed into loginEmail and {1} into loginPassword
        /// before login_button is tapped, and the trailing newline lets more commands be appended.
        /// </summary>
        private const string SignIn = "tap access_login\ntype loginEmail {0}\ntype loginPassword {1}\ntap login_button\n";

        private readonly AppFixture app;

        public AccessTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void OnboardingShowsTheConfiguredSlidesAndClosingOpensTheAccessScreen()
        {
            // Two left swipes move through three slides, so the third slide's analytics event
            // (Screen03) is expected before onboarding closes.
            var output = app.Run("tap cookie_accept_all\nswipe onboarding_view_pager left\nswipe onboarding_view_pager left\ntap onboarding_close\n");

            Assert.Contains("onboarding_title: Products", output);
            // The \s+ in the pattern ties the Assistance title to its image across the line breaks
            // and indentation of the dump.
            Assert.Matches(@"onboarding_title: Assistance\s+central_image_view: @drawable/icon_big_assistance", output);
            Assert.Contains("onboarding_title: My Quataza", output);
            Assert.Contains("[Analytics] openScreen {screenName=Onboarding_Screen03}", output);
            Assert.Contains("== AccessScreenActivity (AccessScreenViewModel)", output);
        }

        [Fact]
        public void CreateAccountOpensTheRegisterPageAndClosesOnReturnToLogin()
        {
            // The link command feeds the webview a URL ending in #returnlogin, and the test
            // expects that to close the register page.
            var output = app.Run(PastOnboarding + "tap access_create_account\nlink webview " + app.ServerUrl + "/fr/fr/user/login#returnlogin\n");

            Assert.Contains("== CreateAccountActivity (CreateAccountViewModel)", output);
            Assert.Contains("webview: " + app.ServerUrl + "/fr/fr/user/register?wnav=app", output);
            // LastIndexOf picks the last screen header. If no "== " appears, Substring(-1) throws
            // ArgumentOutOfRangeException and the test fails there rather than at the assertion.
            Assert.StartsWith("== AccessScreenActivity", output.Substring(output.LastIndexOf("== ")));
        }

        [Fact]
        public void GuestGoesToTheMainPageWithConfiguredTabsCatalogueAndPushTokenAfterConsent()
        {
            // Cookies are refused first, so the push token is reported missing. Turning on switch
            // 2 in the settings and validating is the consent that makes it available.
            var output = app.Run("tap cookie_refuse_all\ntap onboarding_close\ntap access_guest\ntap my_quataza_settings_button\ntap settings_cookies\n"
                + "tap cookie_group_switch 2\ntap cookie_validate\nback\n");

            Assert.Contains("== MainPageActivity (MainPageViewModel)", output);
            // The four tab labels must appear in this order, each on its own line with two-space
            // indentation.
            Assert.Contains("TextView: Products\n  TextView: Scan\n  TextView: Assistance\n  TextView: My Quataza", output);
            Assert.Contains("TextView: Carrelage", output);
            Assert.Contains("TextView: Façade", output);
            Assert.Contains("[Firebase] FCM token missing", output);
            Assert.Contains("[Firebase] FCM token available", output);
        }

        [Fact]
        public void SignInWithGoodCredentialsOpensTheMainPageWithTheProfile()
        {
            var output = app.Run(PastOnboarding + string.Format(SignIn, "marie.dupont@example.com", "Carrelage2024!"));

            Assert.Contains("Set UserProperty Job Carreleur", output);
            Assert.Contains("== MainPageActivity (MainPageViewModel)", output);
            Assert.Contains("products_welcome: Hello Marie", output);
            Assert.Contains("product_item_name: Colle Flex C2", output);
        }

        [Fact]
        public void SignInMistakesShowTheirErrors()
        {
            // Three failed attempts run in a row: a wrong password, an empty e-mail (type with no
            // value), then an empty password. Each is followed by a 1 line where the alert is
            // expected.
            var output = app.Run(PastOnboarding + string.Format(SignIn, "marie.dupont@example.com", "wrong") + "1\n"
                + "type loginEmail\ntap login_button\n1\ntype loginEmail marie.dupont@example.com\ntype loginPassword\ntap login_button\n1\n");

            Assert.Contains("[alert] Unable to log in. Please check your e-mail and password.", output);
            Assert.Contains("[alert] Please enter a valid e-mail address.", output);
            Assert.Contains("[alert] Please enter your password.", output);
            // No attempt may reach the main page.
            Assert.DoesNotContain("MainPageActivity", output);
        }

        [Fact]
        public void ResetPasswordShowsTheServersMessage()
        {
            var output = app.Run(PastOnboarding + "tap access_login\ntap login_reset_password\n"
                + "type reset_password_email marie.dupont@example.com\ntap reset_password_button\n"
                + "type reset_password_email nobody@example.com\ntap reset_password_button\n");

            // The reset messages come from the server and are matched word for word, in French,
            // for an existing address and an unknown one.
            Assert.Contains("error_textview: Un e-mail pour choisir un nouveau mot de passe a été envoyé à marie.dupont@example.com.", output);
            Assert.Contains("error_textview: Aucun compte n'utilise l'adresse nobody@example.com.", output);
        }

        [Fact]
        public void FavouriteAddedAsGuestIsSentToTheAccountAfterSignIn()
        {
            const string favouriteInCatalogue = "tap help_activities_list 0\ntap category_children_list 0\ntap product_item_favorite 0\n";
            // The same device object is passed to the first and third runs so they act as one
            // installation; the second run passes none.
            var device = AppFixture.NewDevice();
            // The guest taps the favourite, answers the sign-in confirm with 1 and logs in from
            // there, so the favourite made as guest goes into the account.
            var asGuest = app.Run(PastOnboarding + "tap access_guest\n" + favouriteInCatalogue + "1\n"
                + "type loginEmail paul.martin@example.com\ntype loginPassword Bricolage69\ntap login_button\n", device: device);
            // Another device signing in finds it on the server; taking it off again leaves the account as it was.
            var elsewhere = app.Run(PastOnboarding + string.Format(SignIn, "paul.martin@example.com", "Bricolage69") + favouriteInCatalogue);
            // The first device, signed in again, sends it no more.
            var again = app.Run("", device: device);

            Assert.Contains("[confirm] Confirmation: Log in to keep your favorites on all your devices.", asGuest);
            Assert.Contains("products_welcome: Hello Paul", asGuest);
            // Only the text after the last main page header is searched, so the product seen while
            // browsing as guest cannot satisfy the check.
            Assert.Contains("product_item_name: Colle Flex C2", asGuest.Substring(asGuest.LastIndexOf("== MainPageActivity")));
            Assert.Contains("favorites_list: 2 items", elsewhere);
            Assert.Contains("product_item_name: Colle Flex C2", elsewhere.Substring(elsewhere.IndexOf("favorites_list")));
            Assert.Contains("products_welcome: Hello Paul", again);
            // An empty script on the same device starts already signed in, and after its last main
            // page header the product must be absent.
            Assert.DoesNotContain("Colle Flex C2", again.Substring(again.LastIndexOf("== MainPageActivity")));
        }
    }
}
