/*
 * Covers the signed-in user's session and data: password or token login, refresh, logout, profile,
 * favorites, first-launch and tutorial flags, scan history, and a product id kept for after login.
 * The combined login-and-profile calls return a WResponse that pairs a status enum with the
 * profile, so the caller gets the outcome and the data together.
 */
using Refit.Insane.PowerPack.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quataza.Interop.Providers;
using Quataza.Models.Bear;
using Quataza.Models.Enums;
using Quataza.Models.Entities;
using Quataza.Models.User.Service;

namespace Quataza.Interop.User
{
    public interface IUserLogic
    {
        bool IsLoggedIn { get; }

        UserProfileResponse UserProfile { get; }

        Task<bool> Login(string login, string password);

        Task<bool> LoginFromToken();

		Task<bool> TryRefreshToken();

		Task<WResponse<UserProfileStatus, UserProfileResponse>> LoginAndGetUserProfile(string login, string password);

        Task<WResponse<UserProfileStatus, UserProfileResponse>> LoginFromTokenAndGetUserProfile();

        Task Logout(bool notify = true);

        Task<WResponse<UserProfileStatus, UserProfileResponse>> GetUserProfile(string userId);

        /// <summary>
        /// Returns the plain Response wrapper, unlike the profile and favorite calls, which use
        /// WResponse with a status.
        /// </summary>
        Task<Response<ResetPasswordResponse>> ResetPassword(string login);

        Task<WResponse<FavoriteStatus, FavoriteResponse>> GetFavorites();

        Task<WResponse<FavoriteStatus>> AddFavorite(string id, bool useCacheIfError = true);

        Task<WResponse<FavoriteStatus>> RemoveFavorite(string id);

        Task SynchronizeCachedFavorites();

        Task DefineUserHasSeenTutorial();

        Task DefineUserHasSeenLoginScreen();

        Task DefineUserHasSeenScanTutorial();

        Task ResetUserHasSeenLoginScreen();

        Task<bool> FreshLaunchOnConfig();

        Task<bool> ShouldUserSeeLoginScreen();

        Task<bool> ShouldUserSeeScanTutorial();

        /// <summary>
        /// The Bear provider is passed in on each call instead of being held by this interface, so
        /// the caller chooses where the device id comes from.
        /// </summary>
        Task<List<BearHistoryItem>> GetScanningHistory(IBearProvider bearProvider);

        Task SaveFavoriteProductAfterLogin(string productId);

        Task<string> GetFavoriteProductAfterLogin();
    }
}
