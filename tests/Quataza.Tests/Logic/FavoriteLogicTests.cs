using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.User;
using Quataza.Logic.Products;
using Quataza.Models.Entities;
using Quataza.Models.Messages;
using Quataza.Models.Constants;
using Quataza.Models.User.Service;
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

        /// <summary>
        /// A signed-in user whose account holds Favorites; the adds it is asked for are recorded.
        /// </summary>
        public class AccountUser : DispatchProxy
        {
            public List<string> Favorites = new List<string>();
            public List<string> Added = new List<string>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                switch (method.Name)
                {
                    case "get_IsLoggedIn":
                        return true;
                    case nameof(IUserLogic.GetFavorites):
                        var account = new FavoriteResponse { FavoritesGuid = Favorites.Select(id => new Favorite { ContentId = id }).ToList() };
                        return Task.FromResult(new WResponse<FavoriteStatus, FavoriteResponse>(FavoriteStatus.Success, account));
                    case nameof(IUserLogic.AddFavorite):
                        Added.Add((string)args[0]);
                        return Task.FromResult(new WResponse<FavoriteStatus>(FavoriteStatus.SuccessAdded));
                    default:
                        throw new NotSupportedException(method.Name);
                }
            }
        }

        [Fact]
        public async Task AGuestKeepsFavoritesPerCountryInTheCacheThroughLogout()
        {
            var prompts = new List<string>();
            using var token = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<LoginToAddAsFavoriteMessage>(m => prompts.Add(m.ProductId));
            var favorites = fixture.New<FavoriteLogic>();

            Assert.Equal(FavoriteStatus.UserNotConnectedDeviceFavorite, (await favorites.AddProductToFavorite("p1")).Status);
            await favorites.AddProductToFavorite("p2");
            Assert.Equal(FavoriteStatus.UserNotConnectedDeviceFavoriteRemoved, (await favorites.RemoveFromFavorite("p2")).Status);
            Assert.Equal(new[] { "p1", "p2" }, prompts);

            await Mvx.IoCProvider.Resolve<IUserLogic>().Logout(false);
            var afterLogout = fixture.New<FavoriteLogic>();
            Assert.Equal(new[] { "p1" }, await afterLogout.GetFavoriteGUIDs());

            SystemConstants.ApplicationCountry = "be";
            Assert.False(await afterLogout.IsProductFavorite("p1"));
        }

        [Fact]
        public async Task GuestFavoritesAreMergedIntoTheAccountOnceLoggedIn()
        {
            var guest = fixture.New<FavoriteLogic>();
            await guest.AddProductToFavorite("guest");
            await guest.AddProductToFavorite("both");

            var account = DispatchProxy.Create<IUserLogic, AccountUser>();
            var user = (AccountUser)(object)account;
            user.Favorites.AddRange(new[] { "account", "both" });
            var favorites = new FavoriteLogic(account, Mvx.IoCProvider.Resolve<IMvxMessenger>());

            Assert.Equal(new[] { "account", "both", "guest" }, (await favorites.GetFavoriteGUIDs()).OrderBy(id => id));
            Assert.Equal(new[] { "guest" }, user.Added);
            Assert.True(await favorites.IsProductFavorite("account"));
        }
    }
}
