/*
 * Drives the launcher through the shared fixture with scripted lines (taps, typed text, keyboard
 * actions, back and bare answers to prompts) and checks the catalogue screens it printed:
 * activities and categories, online and offline search, the product page, favourites and the
 * calculator. Each test builds one script and runs it once, or twice on one device folder. It then
 * cuts the output at the "== Screen" headers to look at one print of one screen, since later
 * prints follow earlier ones.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Quataza.Tests.Jobs
{
    /// <summary>
    /// The fixture, one server with its state file, is shared with the other classes in this
    /// collection, and xUnit runs a collection's tests one after another.
    /// </summary>
    [Collection("App")]
    public class CatalogueTests
    {
        /// <summary>
        /// A Run without a device folder starts on a fresh one, so the script must pass the cookie
        /// banner, the onboarding and the access screen, in this order.
        /// </summary>
        private const string AsGuest = "tap cookie_accept_all\ntap onboarding_close\ntap access_guest\n";

        private readonly AppFixture app;

        public CatalogueTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// The email and password go onto the type lines as they are, so a newline in either would
        /// end its line early.
        /// </summary>
        private static string SignIn(string email, string password)
            => $"tap cookie_accept_all\ntap onboarding_close\ntap access_login\ntype loginEmail {email}\ntype loginPassword {password}\ntap login_button\n";

        /// <summary>
        /// Takes the output from the last print of that screen to the end, later screens included;
        /// if the screen was never printed, LastIndexOf gives -1 and Substring throws instead of an
        /// assertion failing.
        /// </summary>
        private static string LastScreen(string output, string screen) => output.Substring(output.LastIndexOf("== " + screen));

        /// <summary>
        /// Only whitespace may separate the product's name from its favourite line, which ties the
        /// flag to that product; the newline after the drawable name keeps favourite from matching
        /// a longer name, and unfavourite fails a favourite check at its first letter.
        /// </summary>
        private static void AssertFlag(string screen, string product, string drawable)
            => Assert.Matches(new Regex(Regex.Escape(product) + @"\s+product_item_favorite: @drawable/" + drawable + @"\n"), screen);

        [Fact]
        public void ProductsTabListsActivitiesAndFavouritesThenAnActivityItsChildrenAndProducts()
        {
            // Opens the first activity and its first child category, goes back to the category and
            // then asks for all of its products.
            var output = app.Run(SignIn("marie.dupont@example.com", "Carrelage2024!")
                + "tap help_activities_list 0\ntap category_children_list 0\nback\ntap category_show_all\n");

            var main = LastScreen(output, "MainPageActivity");
            Assert.Matches(@"help_activities_list: 2 items\s+\[0\]\s+TextView: Carrelage\s+\[1\]\s+TextView: Façade", main);
            AssertFlag(main, "Colle Flex C2", "favourite");
            AssertFlag(main, "Joint Fin", "favourite");
            var category = LastScreen(output, "CategoryActivity");
            Assert.Matches(@"category_children_list: 2 items\s+\[0\]\s+TextView: Colles à carrelage\s+\[1\]\s+TextView: Joints de carrelage", category);
            // The child category's print runs up to the last CategoryActivity print, which the
            // back step produced; the show-all print comes after it.
            var child = output.Substring(output.IndexOf("== SubCategoryActivity"), output.LastIndexOf("== CategoryActivity") - output.IndexOf("== SubCategoryActivity"));
            Assert.Contains("subcategory_products_list: 4 items", child);
            AssertFlag(child, "Colle Flex C2", "favourite");
            AssertFlag(child, "Système sol chauffant carrelé", "unfavourite");
            // Joint Fin is not among the child's 4 products but is among the 5 on the show-all
            // screen.
            Assert.DoesNotContain("Joint Fin", child);
            var all = LastScreen(output, "SubCategoryActivity");
            Assert.Contains("subcategory_products_list: 5 items", all);
            AssertFlag(all, "Joint Fin", "favourite");
        }

        [Fact]
        public void SearchShowsTheServersResultsOrNoResultsAndRemembersTheOpenedProduct()
        {
            // Index 1 of the results is the product, because the section header takes index 0; two
            // backs leave the product and the search, and reopening the search shows the
            // remembered product.
            var output = app.Run(AsGuest + "tap search_overlay\ntype search_input béton\naction search_input\ntype search_input Rapide\naction search_input\n"
                + "tap search_results_list 1\nback\nback\ntap search_overlay\n");

            var opened = output.Substring(output.IndexOf("== SearchActivity"));
            // Before any search, the screen up to the next header must not show the no-results
            // message.
            Assert.DoesNotContain("No results", opened.Substring(0, opened.IndexOf("\n== ")));
            Assert.Matches(@"search_input: béton\s+TextView: No results\s+TextView: Try other words\.", output);
            var found = output.Substring(output.IndexOf("search_results_list: 2 items"));
            Assert.Matches(@"^search_results_list: 2 items\s+\[0\]\s+section_name: Colles à carrelage\s+\[1\]\s+product_item_name: Colle Rapide C2F", found);
            Assert.DoesNotContain("No results", found.Substring(0, found.IndexOf("\n== ")));
            Assert.Contains("product_name: Colle Rapide C2F", LastScreen(output, "ProductActivity"));
            Assert.Matches(@"last_search_list: 1 items\s+\[0\]\s+product_item_name: Colle Rapide C2F", LastScreen(output, "SearchActivity"));
        }

        [Fact]
        public void OfflineSearchMatchesNamesOverTheCatalogue()
        {
            // Here the results must come with no server reachable.
            var output = app.Run(AsGuest + "tap search_overlay\ntype search_input Joint\naction search_input\n", offline: true);

            Assert.Matches(@"search_results_list: 2 items\s+\[0\]\s+section_name: Joints de carrelage\s+\[1\]\s+product_item_name: Joint Fin", LastScreen(output, "SearchActivity"));
        }

        [Fact]
        public void ProductPageShowsItsContentAndActions()
        {
            // Steps the tutorial to the second of its three steps, visits the details and things
            // screens, opens documents, shares, uses the custom button, opens a use case and picks
            // the second colour.
            var output = app.Run(AsGuest + "tap search_overlay\ntype search_input Flex\naction search_input\ntap search_results_list 1\n"
                + "tap product_tutorial\ntap tutorial_next\ntap tutorial_close\ntap product_details\nback\ntap product_things\nback\n"
                + "tap doc_name 0\ntap doc_name_small 2\nback\ntap product_share\ntap product_custom_button\n"
                + "tap product_item 1\ntap open_colors_button\ntap colors_list 1\n");

            Assert.Contains("product_packagings: Sac de 25 kg, Sac de 5 kg", output);
            Assert.Contains("tutorial_step_indication: 2/3", output);
            Assert.Contains("tutorial_step_title: Appliquer le produit", output);
            Assert.Contains("details_benefits: Déformable et à temps ouvert allongé.", LastScreen(output, "ProductDetailsActivity"));
            Assert.Contains("things_content: Ne pas appliquer par température inférieure à 5 °C.", LastScreen(output, "ThingsActivity"));
            Assert.Contains("[open] android.intent.action.VIEW https://docs.shop.example/fr/p1001-ft.pdf", output);
            // (.|\n)* lets the match run across lines, because . alone does not match a newline.
            Assert.Matches(@"\[dialog [^\n]*\](.|\n)*llb_label: Déclaration de performance", output);
            Assert.Contains("Discover this product: https://www.fr.shop.example/fr/flex-c2", output);
            Assert.Contains("[browser] https://www.fr.shop.example/fr/distributeurs?wnav=app", output);
            Assert.Matches(@"use_cases_list: 1 items\s+\[0\]\s+TextView: Terrasse en grès cérame", output);
            Assert.Contains("open_colors_button: 3 colors", LastScreen(output, "ProductActivity"));
            Assert.Contains("chart_image_title: Blanc", LastScreen(output, "FullScreenChartImageActivity"));
        }

        [Fact]
        public void SignedInFavouriteIsAddedAndRemovedOnTheServerAndInTheList()
        {
            // Adds the second product of the first child category, goes back three times to the
            // main page and taps the first favourite button there.
            var output = app.Run(SignIn("paul.martin@example.com", "Bricolage69")
                + "tap help_activities_list 0\ntap category_children_list 0\ntap product_item 1\ntap product_favorite\nback\nback\nback\n"
                + "tap product_item_favorite 0\n");

            Assert.Contains("product_favorite: @drawable/favourite", LastScreen(output, "ProductActivity"));
            Assert.Contains("[Favorite][Logic][AddProductToFavorite] Add Favorite to account 403207C0-4CB2-4D3F-8697-C956AEC3DAA5", output);
            // The main-page print between the last CategoryActivity print and the final main-page
            // print comes before the removal, so it must still flag the new favourite.
            var withFavourite = output.Substring(output.IndexOf("== MainPageActivity", output.LastIndexOf("== CategoryActivity")));
            AssertFlag(withFavourite.Substring(0, withFavourite.LastIndexOf("== MainPageActivity")), "Colle Rapide C2F", "favourite");
            var afterRemoval = LastScreen(output, "MainPageActivity");
            Assert.DoesNotContain("Colle Rapide C2F", afterRemoval);
            Assert.Contains("products_no_favorites:", afterRemoval);
        }

        [Fact]
        public void GuestFavouriteIsKeptOnTheDeviceAndTheLoginIsOffered()
        {
            var device = AppFixture.NewDevice();
            // The bare 1 answers the confirmation that follows the guest's favourite tap, and the
            // test expects it to lead to the login screen.
            var prompted = app.Run(AsGuest + "tap help_activities_list 0\ntap category_children_list 0\ntap product_item 2\ntap product_favorite\n1\n", device: device);

            Assert.Contains("[confirm] Confirmation: Log in to keep your favorites on all your devices.", prompted);
            Assert.Contains("== LoginActivity (LoginViewModel)", prompted);
            // The same device folder lets the second run start past the cookie banner and
            // onboarding, with only the guest tap.
            var output = app.Run("tap access_guest\n", device: device);
            AssertFlag(LastScreen(output, "MainPageActivity"), "Primaire d'accrochage", "favourite");
        }

        [Fact]
        public void CalculatorComputesFromTheEnteredValuesAndShowsTheServersFieldErrors()
        {
            // A type line with no text leaves the area empty and abc is no number, so the second
            // calculation must give both field errors and no result.
            var output = app.Run(AsGuest + "tap search_overlay\ntype search_input Flex\naction search_input\ntap search_results_list 1\n"
                + "tap open_calculator_button\ntype areaField 20\ntype calculator_thickness 5\ntap calculator_packagings 0\ntap calculator_calculate\n"
                + "type areaField\ntype calculator_thickness abc\ntap calculator_calculate\n");

            Assert.Contains("calculator_weight_result: Total: 130 kg", output);
            // Six 25 kg bags is the smallest count that holds 130 kg: 130 / 25 = 5.2.
            Assert.Contains("calculator_packaging_result: 6 sac(s) / Sac de 25 kg", output);
            var failed = LastScreen(output, "ProductActivity");
            Assert.Contains("calculator_error: Surface is required.\nÉpaisseur is required.", failed);
            Assert.DoesNotContain("calculator_weight_result", failed);
        }
    }
}
