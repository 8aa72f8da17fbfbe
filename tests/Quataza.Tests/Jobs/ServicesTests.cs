/*
 * Scripted end-to-end checks for scan, assistance, the contact form, My Quataza services and the
 * store locator, run through the shared AppFixture. Each test builds one command script, gets the
 * app's printed trace back from app.Run and checks screen headers and view dumps. It also checks
 * bracketed lines for dialogs and permissions, and for hand-offs to the dialer, e-mail, browser
 * and map. Most tests start from AsGuest, the services test signs in within its script, and the
 * last one passes a different server URL. System.Linq is needed only for Enumerable.Repeat in the
 * last test.
 */
using System.Linq;
using Xunit;

namespace Quataza.Tests.Jobs
{
    [Collection("App")]
    public class ServicesTests
    {
        /// <summary>
        /// Accepts all cookies, closes onboarding and continues as guest.
        /// </summary>
        private const string AsGuest = "tap cookie_accept_all\ntap onboarding_close\ntap access_guest\n";

        private readonly AppFixture app;

        public ServicesTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void ScanAsksConsentAndCameraThenShowsTheTutorialAndTheDevicesHistory()
        {
            // Cookies are refused at first, so the first scan tap gets a consent confirm. After
            // switch 2 is turned on and validated, the second tap leads to the camera permission
            // prompt, then the tutorial popup and the history.
            var output = app.Run("tap cookie_refuse_all\ntap onboarding_close\ntap access_guest\n"
                + "tap scan_button\n1\ntap cookie_group_switch 2\ntap cookie_validate\n"
                + "tap scan_button\n1\ntap bear_popup_validate\ntap bear_history_button\ntap scan_history_list 1\n");

            Assert.Contains("[confirm] Scan: Accept the functional cookies to use the scan.", output);
            Assert.Contains("[permission] Allow access to Camera?", output);
            Assert.Contains("== BearPopupActivity (BearPopupViewModel)", output);
            Assert.Contains("== ScanHistoryActivity (ScanHistoryViewModel)", output);
            // History entries must appear in this order, index 0 then 1, which is why tapping
            // index 1 gives the bag's marker.
            Assert.Matches(@"\[0\]\s+TextView: Salon Batimat\s+TextView: Stand\s+\[1\]\s+TextView: Sac Colle Flex C2", output);
            Assert.Contains("bear_history_marker: Sac Colle Flex C2", output);
        }

        [Fact]
        public void AssistanceFindsTheContactForAZipCodeAndFaqShowsQuestions()
        {
            // Zip code 12 cannot be validated, 44000 finds no contact and 75011 finds one. Back
            // then leaves the detail for the FAQ lists.
            var output = app.Run(AsGuest
                + "tap assistance_logged_off_button\ntype zipcode_input 12\ntap zipcode_validate\n"
                + "type zipcode_input 44000\ntap zipcode_validate\n1\ntype zipcode_input 75011\ntap zipcode_validate\n"
                + "back\ntap help_categories_list 1\ntap help_questions_list 1\n");

            // A [?] line reports a tap the script asked for that the app could not carry out, here
            // on the validate button after the two-digit code.
            Assert.Contains("[?] nothing to tap at zipcode_validate 0", output);
            Assert.Contains("[alert] No contact was found for this zip code.", output);
            Assert.Contains("assistance_detail_title: Service client Île-de-France", output);
            Assert.Contains("assistance_detail_name: Sophie Bernard", output);
            Assert.Contains("help_category_name: Commandes et points de vente", output);
            Assert.Contains("TextView: Comment obtenir une fiche technique ?", output);
            Assert.Contains("TextView: Chaque fiche produit donne ses documents à télécharger.", output);
        }

        [Fact]
        public void ContactCallsMailsAndSendsTheWebFormOnceItsRequiredFieldsAreFilled()
        {
            // The form is sent once while empty to show the required-field errors. It is then
            // filled: inputs 0, 1 and 3 are typed and option 2 is picked in the select.
            var output = app.Run(AsGuest
                + "tap assistance_logged_off_button\ntype zipcode_input 75011\ntap zipcode_validate\n"
                + "tap assistance_call\ntap assistance_email\ntap assistance_form\ntap contact_form_send\n"
                + "type contact_form_input:0 Jean Martin\ntype contact_form_input:1 jean.martin@example.com\n"
                + "tap contact_form_select 2\ntype contact_form_input:3 Fissures sur un carrelage\ntap contact_form_send\n");

            Assert.Contains("[dialer] +33 1 00 00 00 01", output);
            Assert.Contains("[email] to: c-fr-idf@example.com", output);
            Assert.Contains("contact_form_error: Le nom est obligatoire.", output);
            Assert.Contains("contact_form_error: Choisissez un sujet.", output);
            // The sent JSON appears in the trace, and picking option 2 is expected to give this
            // subject.
            Assert.Contains("\"subject\": \"Assistance chantier\"", output);
            Assert.Contains("[toast] Your message has been sent.", output);
            // The last detail header must come after the toast, so the app is back on the detail
            // screen once the message is sent.
            Assert.True(output.LastIndexOf("== AssistanceDetailActivity") > output.IndexOf("[toast]"));
        }

        [Fact]
        public void MyQuatazaListsRecommendedAndAllServicesWithDetailsAndLinks()
        {
            // Signs in within the script, opens the second recommended service and goes back. It
            // then follows the first category down to its action link.
            var output = app.Run("tap cookie_accept_all\ntap onboarding_close\ntap access_login\ntype loginEmail marie.dupont@example.com\n"
                + "type loginPassword Carrelage2024!\ntap login_button\ntap loggedServicesRecyclerView 1\nback\n"
                + "tap allServicesRecyclerView 0\ntap main_services_list 0\ntap main_service_action\n");

            Assert.Matches(@"loggedServicesRecyclerView: 3 items\s+\[0\]\s+TextView: Formation pose de carrelage", output);
            Assert.Contains("main_service_title: Devis en ligne", output);
            Assert.Matches(@"allServicesRecyclerView: 3 items\s+\[0\]\s+TextView: Formations", output);
            Assert.Contains("== MainServicesCategoryActivity (MainServicesCategoryViewModel)", output);
            Assert.Contains("main_services_description: Se former avec nos techniciens.", output);
            // The browser URL is expected to carry wnav=app, like the webview URLs in the access
            // tests.
            Assert.Contains("[browser] https://www.fr.shop.example/fr/formations?wnav=app", output);
        }

        [Fact]
        public void StoreLocatorFiltersAroundASearchedPlaceAndOpensAStoresActions()
        {
            // Searching Lyon and validating narrows the pins, and filter 1 is applied. The filter
            // screen is then reopened and closed without a change, and pin 0 opens the store's
            // details.
            var output = app.Run(AsGuest
                + "tap products_store_locator_button\n1\ntap store_search\ntype searchTextField Lyon\n"
                + "tap search_place_results 0\ntap search_place_validate\ntap store_filters\ntap filters_list 1\ntap filters_validate\n"
                + "tap store_filters\ntap filters_close\ntap map 0\ntap store_details_phone\ntap store_details_directions\ntap store_details_website\n");

            // Before the search all three stores are pinned. After it only Brico Confluence
            // remains, within the shown distance.
            Assert.Contains("pins: Matériaux Bastille, Brico Confluence, Façades Pro Nantes", output);
            Assert.Contains("store_search_distance: - 5 km", output);
            Assert.Contains("map: camera 45.764,4.8357 zoom 12; pins: Brico Confluence", output);
            // Checked on the last screen only, so the chosen filter must survive reopening and
            // closing the filters.
            Assert.Contains("store_activities_filter: Activities Carrelage", output.Substring(output.LastIndexOf("== ")));
            Assert.Contains("store_details_name: Brico Confluence", output);
            Assert.Contains("[dialer] +33 4 00 00 10 02", output);
            Assert.Contains("[map] 45.7431, 4.8186", output);
            Assert.Contains("[browser] https://confluence.example.com?wnav=app", output);
        }

        [Fact]
        public void StoreLocatorWithoutStoresStillAsksForTheUsersPlace()
        {
            // The server URL is changed so the stores fail to load, and ten screen commands, built
            // with Enumerable.Repeat, follow the locator tap.
            var output = app.Run(AsGuest + "tap products_store_locator_button\n" + string.Concat(Enumerable.Repeat("screen\n", 10)), serverUrl: "http://127.0.0.1:1");

            Assert.Contains("[alert] The stores could not be loaded.", output);
            // The location permission is still requested after the failed load.
            Assert.Contains("[permission] Allow access to LocationWhenInUse?", output);
        }
    }
}
