/*
 * Checks the favorites logic for a user who is not logged in. Each add or remove is expected to
 * report a device-only status, and each add is expected to publish a login prompt through the
 * MvvmCross messenger. Favorites are expected to stay in the local cache through logout and to be
 * kept apart per application country.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.User;
using Quataza.Logic.Products;
using Quataza.Models.Messages;
using Quataza.Models.Constants;
using Xunit;

namespace Quataza.Tests.Logic
{
    [Collection(LogicCollection.Name)]
    public class FavoriteLogicTests
    {
        private readonly LogicFixture fixture;

        public FavoriteLogicTests(LogicFixture fixture)
        {
            this.fixture = fixture;
            fixture.Reset();
        }

        [Fact]
        public async Task AGuestKeepsFavoritesPerCountryInTheCacheThroughLogout()
        {
            var prompts = new List<string>();
            // The token is disposed when the test ends, so this handler stops collecting product
            // ids after it.
            using var token = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<LoginToAddAsFavoriteMessage>(m => prompts.Add(m.ProductId));
            var favorites = fixture.New<FavoriteLogic>();

            Assert.Equal(FavoriteStatus.UserNotConnectedDeviceFavorite, (await favorites.AddProductToFavorite("p1")).Status);
            await favorites.AddProductToFavorite("p2");
            Assert.Equal(FavoriteStatus.UserNotConnectedDeviceFavoriteRemoved, (await favorites.RemoveFromFavorite("p2")).Status);
            // Only the adds publish a prompt: "p2" appears once, though it was also removed.
            Assert.Equal(new[] { "p1", "p2" }, prompts);

            await Mvx.IoCProvider.Resolve<IUserLogic>().Logout(false);
            var afterLogout = fixture.New<FavoriteLogic>();
            Assert.Equal(new[] { "p1" }, await afterLogout.GetFavoriteGUIDs());

            // "p1" was saved while the country was "fr", so under "be" it is expected to be
            // missing.
            SystemConstants.ApplicationCountry = "be";
            Assert.False(await afterLogout.IsProductFavorite("p1"));
        }
    }
}
