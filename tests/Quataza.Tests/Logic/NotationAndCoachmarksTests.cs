/*
 * Checks the rating prompt logic and the coachmark logic. In both, a new instance built after a
 * change is expected to see it, so the state is kept outside the instance. The rating prompt is
 * expected after enough product views, then again after enough home visits following a "later",
 * and no more once a choice is made. Each coachmark type is expected to be shown once.
 */
using System.Threading.Tasks;
using Quataza.Logic.Coachmarks;
using Quataza.Logic.User;
using Quataza.Models.Enums;
using Xunit;

namespace Quataza.Tests.Logic
{
    [Collection(LogicCollection.Name)]
    public class NotationAndCoachmarksTests
    {
        private readonly LogicFixture fixture;

        public NotationAndCoachmarksTests(LogicFixture fixture)
        {
            this.fixture = fixture;
            fixture.Reset();
        }

        [Fact]
        public async Task TheRatingPromptFollowsProductViewsThenHomeVisitsUntilAChoice()
        {
            var notation = fixture.New<NotationLogic>();
            Assert.True(await notation.IsNotationProcessActive());
            // With no views yet the prompt is not due, though the process is active.
            Assert.False(await notation.MustShowNotation(3));

            for (var i = 0; i < 5; i++)
                await notation.AddProductSeenOccurrence();
            Assert.True(await notation.MustShowNotation(3));

            await notation.AddLaterOccurrence();
            await notation.AddHomeSeenOccurrence();
            // With 3 passed in, one home visit after "later" is not enough, while the third one
            // is.
            Assert.False(await notation.MustShowNotation(3));
            await notation.AddHomeSeenOccurrence();
            await notation.AddHomeSeenOccurrence();
            Assert.True(await notation.MustShowNotation(3));

            await notation.NotifyChoice();
            // A fresh instance still sees the choice, so it ends the process for good.
            var restarted = fixture.New<NotationLogic>();
            Assert.False(await restarted.IsNotationProcessActive());
            Assert.False(await restarted.MustShowNotation(3));
        }

        [Fact]
        public async Task EachCoachmarkIsShownOnce()
        {
            var coachmarks = fixture.New<CoachmarksLogic>();

            Assert.True(await coachmarks.ShouldShowAndSaveCoachmark(CoachmarkType.Home));
            Assert.False(await coachmarks.ShouldShowAndSaveCoachmark(CoachmarkType.Home));
            // A new instance also answers false, so the saved mark outlives the instance.
            Assert.False(await fixture.New<CoachmarksLogic>().ShouldShowAndSaveCoachmark(CoachmarkType.Home));
            // Each type is tracked apart, so Products is still shown after Home was saved.
            Assert.True(await coachmarks.ShouldShowAndSaveCoachmark(CoachmarkType.Products));
        }
    }
}
