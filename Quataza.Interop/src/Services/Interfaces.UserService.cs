/*
 * Refit client for account operations: login, token login and refresh, profile, favorites and
 * password reset. Every call carries the interface's Basic Authorization header and the api_key
 * query parameter. Calls about a signed-in user also put the user id in the path and add the
 * user_token query parameter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using Quataza.Models.User.Service;

namespace Quataza.Interop.Services
{
    [Headers("Authorization: Basic "
           + "BASIC_AUTH_CREDENTIALS")]
    public interface IUserService : IService
    {
        [Post("/api/v1/user-login")]
        Task<LoginResponse> Login([Body] LoginParameters parameters, [Query, AliasAs("api_key")] string apiKey);


        /// <summary>
        /// Posts to the same endpoint as the credential login. The body type selects the overload,
        /// and RefreshToken reuses the endpoint with a third body type.
        /// </summary>
        [Post("/api/v1/user-login")]
        Task<LoginResponse> Login([Body] TokenLoginParameters parameters, [Query, AliasAs("api_key")] string apiKey);

        [Post("/api/v1/user-login")]
        Task<LoginResponse> RefreshToken([Body] RefreshTokenLoginParameters parameters, [Query, AliasAs("api_key")] string apiKey);

        [Post("/api/v1/user/{userid}")]
        Task<UserProfileResponse> GetUserProfile(string userId, [Query, AliasAs("api_key")] string apiKey, [Query, AliasAs("user_token")] string token);

        [Get("/api/v1/user/{userId}/favorites")]
        Task<List<FavoriteResponse>> GetFavorites(string userId, [Query, AliasAs("api_key")] string apiKey, [Query, AliasAs("user_token")] string token);

        [Post("/api/v1/user/{userId}/favorites")]
        Task AddFavorite(string userId, [Body] FavoriteParameters id, [Query, AliasAs("api_key")] string apiKey, [Query, AliasAs("user_token")] string token);

        /// <summary>
        /// The favorite to remove travels in the body of the DELETE, just as AddFavorite posts it.
        /// </summary>
        [Delete("/api/v1/user/{userId}/favorites")]
        Task RemoveFavorite(string userId, [Body] FavoriteParameters id, [Query, AliasAs("api_key")] string apiKey, [Query, AliasAs("user_token")] string token);

        [Post("/api/v1/user-forget-password")]
        Task<ResetPasswordResponse> ResetPassword([Body] ResetPasswordParameters parameters, [Query, AliasAs("api_key")] string apiKey);
    }
}
