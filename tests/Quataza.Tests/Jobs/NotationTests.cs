/*
 * Checks the coachmarks and the rating prompt, whose display depends on counts kept on the device.
 * Each test therefore runs twice on one device folder and expects the second run to show neither
 * again once they were dealt with. The scripts build their visit counts from repeated snippets.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Quataza.Tests.Jobs
{
    [Collection("App")]
    public class NotationTests
    {
        private const string AsGuest = "tap cookie_accept_all\ntap onboarding_close\ntap access_guest\n";
        private const string SearchFlex = "tap search_overlay\ntype search_input Flex\naction search_input\n";
        private const string ProductView = "tap search_results_list 1\nback\n";

        private readonly AppFixture app;

        public NotationTests(AppFixture app)
        {
            this.app = app;
        }

        private static string Times(int count, string lines) => string.Concat(Enumerable.Repeat(lines, count));

        /// <summary>
        /// Counts non-overlapping literal occurrences; escaping keeps the brackets in the text from
        /// being read as a character class.
        /// </summary>
        private static int Count(string output, string text) => Regex.Matches(output, Regex.Escape(text)).Count;

        [Fact]
        public void CoachmarksShowOnceAndTheRatingPromptComesAfterFiveProductViewsThenEveryFifthHomeVisitUntilYes()
        {
            // home_occurrence_to_display_notation is 5; closing the prompt with back counts as "later", as the button does.
            var homeVisits = Times(5, "tap search_overlay\nback\n");
            var device = AppFixture.NewDevice();
            // The script expects three prompts: one after the five product views (the first plus
            // four ProductView rounds), then one after each block of five home visits, answered
            // later and then yes.
            var first = app.Run(AsGuest + "tap coachmark_home_close\ntap tab_my_quataza\ntap coachmark_my_quataza_close\n"
                + "tap tab_assistance\ntap coachmark_assistance_close\ntap tab_products\n" + SearchFlex
                + "tap search_results_list 1\ntap coachmark_product_close\nback\n" + Times(4, ProductView) + "back\n"
                + "back\n" + homeVisits + "tap notationLaterButton\n" + homeVisits + "tap notationYesButton\n", device: device);
            // The second run needs only the guest tap before its visits, because the cookies and
            // onboarding were answered in the first run.
            var second = app.Run("tap access_guest\ntap tab_my_quataza\ntap tab_assistance\ntap tab_products\n" + SearchFlex + ProductView + "back\n" + homeVisits, device: device);

            foreach (var coachmark in new[] { "home", "my_quataza", "assistance", "product" })
                Assert.Contains($"coachmark_{coachmark}_close: @drawable/ic_close", first);
            // The first prompt must come after the last product print, not while a product is
            // open.
            Assert.True(first.IndexOf("[dialog Dialog]") > first.LastIndexOf("== ProductActivity"));
            Assert.Contains("TextView: Do you like the app?", first);
            Assert.Equal(3, Count(first, "[dialog Dialog]"));
            Assert.Contains("[open] android.intent.action.VIEW market://details?id=", first);
            Assert.DoesNotContain("coachmark_", second);
            Assert.DoesNotContain("[dialog", second);
            Assert.Contains("== ProductActivity", second);
        }

        [Fact]
        public void RatingPromptNoOpensTheFeedbackMailAndIsNotAskedAgain()
        {
            var device = AppFixture.NewDevice();
            // Five product views, then back to the home screen, where the prompt is answered no.
            var first = app.Run(AsGuest + SearchFlex + Times(5, ProductView) + "back\ntap notationNoButton\n", device: device);
            var second = app.Run("tap access_guest\n", device: device);

            Assert.Contains("[email] to: feedback@shop.example; subject: My opinion on the app", first);
            Assert.Contains("== MainPageActivity", second);
            Assert.DoesNotContain("[dialog", second);
        }
    }
}
