/*
 * Manages the signed-in user's session against a Refit user service. It signs in with credentials,
 * with a cached token or with a refresh token, fetches the profile, and lists, adds and removes
 * favorites, keeping copies in Akavache caches. The login response lives in BlobCache.Secure under
 * LoginCacheKey, and every authenticated call reloads it through TryLoadLoginInformations instead
 * of holding it in a field, so SaveLoginResponse must have run first. The profile and favorites
 * also live in the Secure cache, while onboarding flags, the chosen language, anonymous favorites
 * and a deep-linked product sit in LocalMachine. Logout wipes both caches except the language and
 * anonymous favorites, login and logout are announced through the MvvmCross messenger, and
 * analytics user properties follow UserProfile.
 */
using Akavache;
using Diagnostic;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using Refit;
using Refit.Insane.PowerPack.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Quataza.Interop.Analytics;
using Quataza.Interop.Services;
using Quataza.Interop.User;
using Quataza.Logic.Services;
using Quataza.Models.Bear;
using Quataza.Models.Constants;
using Quataza.Models.Entities;
using Quataza.Models.Enums;
using Quataza.Models.Firebase;
using Quataza.Models.Messages;
using Quataza.Models.User.Parameters;
using Quataza.Models.User.Service;

namespace Quataza.Logic.User
{
    /// <summary>
    /// The only in-memory session state is IsLoggedIn, UserProfile and userIdForLog; tokens are
    /// always read back from the Secure cache.
    /// </summary>
    public class UserLogic : IUserLogic
    {
        /// <summary>
        /// Login, favorites and profile keys are used with BlobCache.Secure and the three
        /// onboarding keys with BlobCache.LocalMachine, so Logout's two InvalidateAll calls erase
        /// all of them.
        /// </summary>
        public const string LoginCacheKey = "loginInformations";
        public const string FavoritesCacheKey = "favorites";
        public const string TutorialCacheKey = "tutorial";
        public const string LoginScreenCacheKey = "loginScreen";
        public const string UserProfilCacheKey = "userProfile";
        public const string ScanTutorialCacheKey = "scanTutorial";

        /// <summary>
        /// Passed as a separate argument with each IUserService call in this class.
        /// </summary>
        private const string ApiKey = "YOUR_API_KEY";

        private readonly IServiceLogic serviceLogic;
        private readonly IMvxMessenger messenger;

        /// <summary>
        /// Set by SaveLoginResponse as a "UserId:..." text and read only by the Forbidden log in
        /// GetUserProfile.
        /// </summary>
        private string userIdForLog;

        /// <summary>
        /// Written by Login, LoginFromToken and TryRefreshToken and cleared by Logout; within this
        /// class only TryRefreshToken reads it back.
        /// </summary>
        public bool IsLoggedIn { get; private set; }

        /// <summary>
        /// Filled from the cache or the server in GetUserProfile and cleared by Logout;
        /// SetUserProperties reads it for analytics.
        /// </summary>
        public UserProfileResponse UserProfile { get; private set; }


        /// <summary>
        /// serviceLogic.MakeRequest wraps every request here; messenger publishes the login and
        /// logout messages.
        /// </summary>
        public UserLogic(IServiceLogic serviceLogic, IMvxMessenger messenger)
        {
            this.serviceLogic = serviceLogic;
            this.messenger = messenger;
        }

        /// <summary>
        /// Returns true only when the server echoes the same login, compared after ToLower,
        /// together with a non-empty token; only then is the response persisted and announced.
        /// </summary>
        public async Task<bool> Login(string login, string password)
        {
            var result = false;

            // A new HttpClient with HttpDiagnosticsHandler is built per call and disposed when the
            // method ends; the request lambda ignores its api argument and uses userService bound
            // to this client.
            using var proxy = new HttpClient(new HttpDiagnosticsHandler())
            {
                BaseAddress = new Uri(SystemConstants.QuatazaUrl)
            };

            var userService = RestService.For<IUserService>(proxy, ServiceHelpers.RefitSettings);

            var parameters = new LoginParameters()
            {
                Login = login,
                Password = password
            };

            var response = await serviceLogic.MakeRequest<IUserService, LoginResponse>(api => userService.Login(parameters, ApiKey));

            // Only a non-null, unsuccessful response is reported; a null response skips
            // diagnostics and simply yields false below.
            if (response?.IsSuccess == false)
            {
                if (MvvmCross.Mvx.IoCProvider.TryResolve(out IDiagnosticsHandler diagnosticsHandler))
                    diagnosticsHandler?.HandleError(new Exception($"[Login] ErrorMessages:{response.FormattedErrorMessages} | Login:{login} Config:{SystemConstants.ApplicationCountry}-{SystemConstants.ApplicationLanguage}"));
            }

            var r = response?.Results;
            // Example: login "Abc" with server Login "abc" and a token gives true; an empty token,
            // a different login or null Results gives false.
            result = r != null && string.Equals(r.Login?.ToLower(), login.ToLower()) && !string.IsNullOrEmpty(r.Token);

            // Assigned even on failure, so a failed login marks the user as logged out in memory
            // while the previously cached login stays in the Secure cache.
            IsLoggedIn = result;

            if (result)
            {
                await SaveLoginResponse(r);
            }

            return result;
        }

        public async Task<bool> LoginFromToken()
        {
            var result = false;
            // Without a cached login this returns false and leaves IsLoggedIn and both caches
            // untouched.
            var loginInfos = await TryLoadLoginInformations();

            if (loginInfos != null)
            {
                using var proxy = new HttpClient(new HttpDiagnosticsHandler())
                {
                    BaseAddress = new Uri(SystemConstants.QuatazaUrl)
                };

                var userService = RestService.For<IUserService>(proxy, ServiceHelpers.RefitSettings);
                var parameters = new TokenLoginParameters()
                {
                    Token = loginInfos.Token,
                    UserId = loginInfos.UserId
                };

                // A request that does not reach the server keeps the saved login for the next try.
                var unreachable = false;
                var response = await serviceLogic.MakeRequest<IUserService, LoginResponse>(api => userService.Login(parameters, ApiKey),
                    httpRequestExeptionAction: (exception, failed) => unreachable = true);

                LoginResponse r = response?.Results;
                // The returned UserId must match the cached one. A mismatch, a missing token or a
                // refusal signs the user out, and Logout clears the stored token.
                result = r != null && string.Equals(r.UserId?.ToLower(), loginInfos.UserId?.ToLower()) && !string.IsNullOrEmpty(r.Token);

                if (response?.IsSuccess == false)
                {
                    if (MvvmCross.Mvx.IoCProvider.TryResolve(out IDiagnosticsHandler diagnosticsHandler))
                        diagnosticsHandler?.HandleError(new Exception($"[LoginFromToken] ErrorMessages:{response.FormattedErrorMessages} | Login:{loginInfos?.UserId} Config:{SystemConstants.ApplicationCountry}-{SystemConstants.ApplicationLanguage}"));
                }

                IsLoggedIn = result;

                // On success the new response replaces the cached one; a refusal calls
                // Logout(true), which wipes the caches and publishes UserLogoutMessage; an
                // unreachable server sets IsLoggedIn false but keeps the cached login.
                if (result)
                    await SaveLoginResponse(r);
                else if (!unreachable) await Logout(true);
            }
            return result;
        }

        /// <summary>
        /// Validation runs on trimmed input before any network call, and each failure has its own
        /// status: an address pattern mismatch gives ErrorWrongMail, a bad password gives
        /// ErrorEmptyPassword and a server refusal gives ErrorWrongLoginOrPassword.
        /// </summary>
        public async Task<WResponse<UserProfileStatus, UserProfileResponse>> LoginAndGetUserProfile(string login, string password)
        {
            var trimmedLogin = login?.Trim();
            var trimmedPassword = password?.Trim();

            if (!Regex.IsMatch(trimmedLogin, "^(?(\")(\".+?(?<!\\\\)\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]*\\.)+[a-zA-Z0-9][\\-a-z0-9]{0,22}[a-zA-Z0-9]))$"))
            {
                return new WResponse<UserProfileStatus, UserProfileResponse>(UserProfileStatus.ErrorWrongMail);
            }

            // Example: a password of only spaces trims to empty and is caught by IsNullOrEmpty; a
            // 129-character password fails the 1 to 128 length pattern.
            if (string.IsNullOrEmpty(trimmedPassword) || !Regex.IsMatch(trimmedPassword, "^.{1,128}$"))
            {
                return new WResponse<UserProfileStatus, UserProfileResponse>(UserProfileStatus.ErrorEmptyPassword);
            }

            // The trimmed values, not the raw arguments, are sent to the server.
            var loginSuccess = await Login(trimmedLogin, trimmedPassword);

            if (!loginSuccess)
            {
                return new WResponse<UserProfileStatus, UserProfileResponse>(UserProfileStatus.ErrorWrongLoginOrPassword);
            }

            return await GetUserProfileAfterLogin(loginSuccess);
        }

        /// <summary>
        /// A failed token login returns ErrorWrongLoginOrPassword without any profile lookup.
        /// </summary>
        public async Task<WResponse<UserProfileStatus, UserProfileResponse>> LoginFromTokenAndGetUserProfile()
        {
            var loginSuccess = await LoginFromToken();

            return await GetUserProfileAfterLogin(loginSuccess);
        }

        /// <summary>
        /// Reloads the login just written by SaveLoginResponse to get its UserId; the profile may
        /// then come from the cache without contacting the server.
        /// </summary>
        private async Task<WResponse<UserProfileStatus, UserProfileResponse>> GetUserProfileAfterLogin(bool loginSuccess)
        {
            if (loginSuccess)
            {
                var loginInfos = await TryLoadLoginInformations();
                return await GetUserProfile(loginInfos.UserId);
            }

            return new WResponse<UserProfileStatus, UserProfileResponse>(UserProfileStatus.ErrorWrongLoginOrPassword);
        }

        public async Task Logout(bool notify = true)
        {
            IsLoggedIn = false;
            UserProfile = null;
            SetUserProperties();

            // Language and anonymous favorites are read before the caches are wiped so they can be
            // written back afterwards; a missing key throws inside Akavache, is only logged, and
            // leaves the value null so nothing is restored.
            RegionLanguageSet language = null;
            try
            {
                language = await BlobCache.LocalMachine.GetObject<RegionLanguageSet>("ChosenLanguage");

                Debug.WriteLine($"Logout : LoadContent() : Config from cache {language?.Region} {language?.Language}");
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            Dictionary<string, List<string>> favorites = null;
            try
            {
                favorites = await BlobCache.LocalMachine.GetObject<Dictionary<string, List<string>>>("WithoutAccountFavorite");
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            // Clearing Secure removes the token, profile and account favorites; clearing
            // LocalMachine also resets the onboarding flags and the deep-linked product, so the
            // ShouldUser methods return true again afterwards.
            await BlobCache.Secure.InvalidateAll();
            await BlobCache.LocalMachine.InvalidateAll();

            if (favorites != null)
            {
                try
                {
                    await BlobCache.LocalMachine.InsertObject("WithoutAccountFavorite", favorites);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            if (language != null)
            {
                try
                {
                    await BlobCache.LocalMachine.InsertObject("ChosenLanguage", language);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }

            // TryRefreshToken passes false, so a failed refresh clears the state without
            // publishing UserLogoutMessage.
            if (notify)
                messenger.Publish(new UserLogoutMessage(this));
        }

        /// <summary>
        /// A cached profile wins over the network and returns SuccessFromMemory; userId appears
        /// only in the Forbidden log, while the request takes the UserId and token from the cached
        /// login.
        /// </summary>
        public async Task<WResponse<UserProfileStatus, UserProfileResponse>> GetUserProfile(string userId)
        {
            var status = UserProfileStatus.Error;
            var result = await TryLoadUserProfile();

            if (result != null)
            {
                status = UserProfileStatus.SuccessFromMemory;
                UserProfile = result;
                SetUserProperties();
            }
            else
            {
                // Without a cached login the status is ErrorNotLoggedIn, the profile is null, and
                // no request is sent.
                var userLoginInformations = await TryLoadLoginInformations();

                if (userLoginInformations != null)
                {
                    using var proxy = new HttpClient(new HttpDiagnosticsHandler())
                    {
                        BaseAddress = new Uri(SystemConstants.QuatazaUrl)
                    };

                    var userService = RestService.For<IUserService>(proxy, ServiceHelpers.RefitSettings);

                    var response = await serviceLogic.MakeRequest<IUserService, UserProfileResponse>(api => userService.GetUserProfile(userLoginInformations.UserId, ApiKey, userLoginInformations.Token),
                        (apiException, apiResponse)
                        =>
                        {
                            // Only 403 Forbidden is reported to diagnostics, with the parameter,
                            // cached and in-memory user ids side by side.
                            if (apiException.StatusCode == HttpStatusCode.Forbidden)
                            {
                                status = UserProfileStatus.Error401Forbidden;

                                if (MvvmCross.Mvx.IoCProvider.TryResolve(out IDiagnosticsHandler diagnosticsHandler))
                                {
                                    var error = new Exception($"[GetUserProfile] ApiResponse:{apiResponse?.Results} | UserIDParameter:{userId} UserIdFromCache:{userLoginInformations.UserId} FromMemory:{userIdForLog} Config:{SystemConstants.ApplicationCountry}-{SystemConstants.ApplicationLanguage}");
                                    diagnosticsHandler.HandleError(error);
                                }
                            }
                        });

                    // Any response without Results ends as ErrorWrongLoginOrPassword; this
                    // assignment runs after the callback, so it replaces Error401Forbidden.
                    if (response?.Results != null)
                    {
                        status = UserProfileStatus.Valid;
                        result = response?.Results;

                        UserProfile = result;

                        // Saving makes later calls return SuccessFromMemory until Logout clears
                        // the Secure cache.
                        await SaveUserProfileResponse(result);

                        SetUserProperties();
                    }
                    else
                    {
                        status = UserProfileStatus.ErrorWrongLoginOrPassword;
                    }
                }
                else
                {
                    status = UserProfileStatus.ErrorNotLoggedIn;
                }
            }

            return new WResponse<UserProfileStatus, UserProfileResponse>(status, result);
        }

        /// <summary>
        /// Unlike the login calls, this uses the api instance supplied by MakeRequest and passes
        /// ServiceHelpers.ErrorMessageToResponseError as its error handler; the Response goes back
        /// to the caller unchanged.
        /// </summary>
        public async Task<Response<ResetPasswordResponse>> ResetPassword(string login)
        {
            var parameters = new ResetPasswordParameters()
            {
                Login = login
            };

            var response = await serviceLogic.MakeRequest<IUserService, ResetPasswordResponse>(api => api.ResetPassword(parameters, ApiKey), ServiceHelpers.ErrorMessageToResponseError);

            return response;
        }

        /// <summary>
        /// Publishes UserLoggedInMessage and then writes the response to the Secure cache, where
        /// every later authenticated call reads its UserId and token.
        /// </summary>
        private async Task SaveLoginResponse(LoginResponse response)
        {
            userIdForLog = $"UserId:{response.UserId}";

            messenger.Publish(new UserLoggedInMessage(response, this));

            await BlobCache.Secure.InsertObject(LoginCacheKey, response);
        }

        private async Task SaveUserProfileResponse(UserProfileResponse response)
        {
            await BlobCache.Secure.InsertObject(UserProfilCacheKey, response);
        }

        /// <summary>
        /// Akavache's GetObject throws when the key is absent; any failure is logged and turned
        /// into null, which callers treat as not logged in.
        /// </summary>
        private async Task<LoginResponse> TryLoadLoginInformations()
        {
            LoginResponse loginInformations = null;

            try
            {
                loginInformations = await BlobCache.Secure.GetObject<LoginResponse>(LoginCacheKey);
            }
            catch (Exception e)
            {
                Debug.WriteLine($"[UserLogic] Failed to restore login informations {e}");
            }

            return loginInformations;
        }

        /// <summary>
        /// A null result sends GetUserProfile to the server.
        /// </summary>
        private async Task<UserProfileResponse> TryLoadUserProfile()
        {
            UserProfileResponse userProfile = null;

            try
            {
                userProfile = await BlobCache.Secure.GetObject<UserProfileResponse>(UserProfilCacheKey);
            }
            catch (Exception e)
            {
                Debug.WriteLine($"[UserLogic] Failed to restore user profile informations {e}");
            }

            return userProfile;
        }

        public async Task<WResponse<FavoriteStatus, FavoriteResponse>> GetFavorites()
        {
            var result = FavoriteStatus.Success;
            var userLoginInformations = await TryLoadLoginInformations();
            FavoriteResponse favoriteResponse = null;

            if (userLoginInformations != null)
            {
                // The API callback maps 405 to ErrorNotVisibleByUser and other API errors to
                // ErrorOnGetFavorite; a transport failure also gives ErrorOnGetFavorite.
                var response = await serviceLogic.MakeRequest<IUserService, List<FavoriteResponse>>(
                    api => api.GetFavorites(userLoginInformations.UserId, ApiKey, userLoginInformations.Token),
                    (apiException, apiResponse) =>
                    {
                        if (apiException.StatusCode == HttpStatusCode.MethodNotAllowed)
                        {
                            result = FavoriteStatus.ErrorNotVisibleByUser;
                        }
                        else
                        {
                            result = FavoriteStatus.ErrorOnGetFavorite;
                        }
                    },
                    (httpException, httpResponse) =>
                    {
                        result = FavoriteStatus.ErrorOnGetFavorite;
                    }
                );

                var favoritesResponse = response?.Results;

                // The server can return several FavoriteResponse entries, and Union merges their
                // lists while dropping duplicates under Favorite's equality. Example: [A,B] and
                // [B,C] give [A,B,C] if the two B items compare equal. A null or empty result
                // still leaves an empty list with status Success, so the cache fallback below is
                // skipped.
                favoriteResponse = new FavoriteResponse { FavoritesGuid = new List<Favorite>() };
                if (favoritesResponse != null && favoritesResponse.Count() > 0)
                {
                    foreach (var fav in favoritesResponse)
                    {
                        if (fav?.FavoritesGuid != null && fav?.FavoritesGuid?.Count > 0)
                        {
                            favoriteResponse.FavoritesGuid = favoriteResponse.FavoritesGuid?.Union(fav?.FavoritesGuid).ToList();
                        }
                    }
                }
            }
            else
            {
                result = FavoriteStatus.ErrorNotLoggedIn;
            }

            // The cache is read only after an error or when not logged in, and the server result
            // is never written back here. A cached list turns the status into SuccessFromMemory; a
            // failed read keeps the earlier status and response.
            if (result != FavoriteStatus.Success || favoriteResponse == null)
            {
                try
                {
                    favoriteResponse = await BlobCache.Secure.GetObject<FavoriteResponse>(FavoritesCacheKey);
                    if (favoriteResponse?.FavoritesGuid != null)
                    {
                        result = FavoriteStatus.SuccessFromMemory;
                    }
                    else
                    {
                        result = FavoriteStatus.ErrorOnGetFavorite;
                    }
                }
                catch (Exception e)
                {
                    Debug.WriteLine($"[UserLogic] Failed to load favorite informations {e.ToString()}");
                }
            }
            // The caller never receives null; a missing response becomes an empty
            // FavoriteResponse.
            return new WResponse<FavoriteStatus, FavoriteResponse>(result, favoriteResponse ?? new FavoriteResponse());
        }

        public async Task<WResponse<FavoriteStatus>> AddFavorite(string id, bool useCacheIfError = true)
        {
            var result = FavoriteStatus.SuccessAdded;

            try
            {
                // An id already in the cached list returns ErrorAlreadyAdded without a server
                // call; a missing cache entry is only logged and the add continues.
                var favoriteResponse = await BlobCache.Secure.GetObject<FavoriteResponse>(FavoritesCacheKey);
                if (favoriteResponse?.FavoritesGuid != null && favoriteResponse.FavoritesGuid.Any(w => w.ContentId == id))
                {
                    return new WResponse<FavoriteStatus>(FavoriteStatus.ErrorAlreadyAdded);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }

            var userLoginInformations = await TryLoadLoginInformations();

            if (userLoginInformations != null)
            {
                var favoriteParameters = new FavoriteParameters
                {
                    ProductId = id
                };

                // The returned value is unused and the status comes only from the callbacks; a
                // transport failure counts as SuccessAddedInCache so the item is still stored
                // locally.
                var response = await serviceLogic.MakeRequest<IUserService>(api => api.AddFavorite(userLoginInformations.UserId, favoriteParameters, ApiKey, userLoginInformations.Token),
                    (apiException, apiResponse) =>
                    {
                        if (apiException.StatusCode == HttpStatusCode.MethodNotAllowed)
                        {
                            result = FavoriteStatus.ErrorNotVisibleByUser;
                        }
                        else if (apiException.StatusCode == HttpStatusCode.BadRequest)
                        {
                            result = FavoriteStatus.ErrorIdNotFound;
                        }
                        else
                        {
                            result = FavoriteStatus.ErrorOnSave;
                        }
                    }
                    ,
                    (httpException, httpResponse) =>
                    {
                        result = FavoriteStatus.SuccessAddedInCache;
                    }
                );
            }
            else
            {
                result = FavoriteStatus.ErrorNotLoggedIn;
            }

            // Only the two success statuses update the cache, and only when useCacheIfError is
            // true, so ErrorNotLoggedIn stores nothing.
            if (useCacheIfError && (result == FavoriteStatus.SuccessAdded || result == FavoriteStatus.SuccessAddedInCache))
            {
                await AddFavoriteInCache(id);
            }

            return new WResponse<FavoriteStatus>(result);
        }

        /// <summary>
        /// There is no duplicate check here; 405, 400 and other API errors map to their own
        /// statuses, while a transport failure counts as SuccessRemovedFromCache.
        /// </summary>
        public async Task<WResponse<FavoriteStatus>> RemoveFavorite(string id)
        {
            var result = FavoriteStatus.SuccessRemoved;
            var userLoginInformations = await TryLoadLoginInformations();

            if (userLoginInformations != null)
            {
                var response = await serviceLogic.MakeRequest<IUserService>(api => api.RemoveFavorite(userLoginInformations.UserId,
                                                                                                      new FavoriteParameters { ProductId = id },
                                                                                                      ApiKey,
                                                                                                      userLoginInformations.Token),
                    (apiException, apiResponse) =>
                    {
                        if (apiException.StatusCode == HttpStatusCode.MethodNotAllowed)
                        {
                            result = FavoriteStatus.ErrorNotVisibleByUser;
                        }
                        else if (apiException.StatusCode == HttpStatusCode.BadRequest)
                        {
                            result = FavoriteStatus.ErrorIdNotFound;
                        }
                        else
                        {
                            result = FavoriteStatus.Error;
                        }
                    }
                    ,
                    (httpException, httpResponse) =>
                    {
                        result = FavoriteStatus.SuccessRemovedFromCache;
                    }
                );
            }
            else
            {
                result = FavoriteStatus.ErrorNotLoggedIn;
            }

            // The local copy changes only on a server removal or an offline removal, keeping the
            // cache in step with the assumed server state.
            if (result == FavoriteStatus.SuccessRemoved || result == FavoriteStatus.SuccessRemovedFromCache)
            {
                await RemoveFavoriteFromCache(id);
            }

            return new WResponse<FavoriteStatus>(result);
        }

        /// <summary>
        /// Adds id to the cached list only when that list exists and does not already hold it.
        /// </summary>
        private async Task AddFavoriteInCache(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                Debug.WriteLine("UserLogic : AddFavoriteInCache(int id) : Can't add favorite in cache, id is null");
                return;
            }

            FavoriteResponse favoriteResponse;
            try
            {
                favoriteResponse = await BlobCache.Secure.GetObject<FavoriteResponse>(FavoritesCacheKey);

            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                favoriteResponse = new FavoriteResponse();
            }

            // Example: if the read failed and the new FavoriteResponse has a null FavoritesGuid,
            // Any yields null, null == false is false, and nothing is written; an id already
            // listed makes Any true and also skips the write.
            if (favoriteResponse?.FavoritesGuid?.Any(w => w.ContentId == id) == false)
            {
                favoriteResponse?.FavoritesGuid?.Add(new Favorite { ContentId = id });
                await BlobCache.Secure.InsertObject(FavoritesCacheKey, favoriteResponse);
            }
        }

        private async Task RemoveFavoriteFromCache(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                Debug.WriteLine("UserLogic : RemoveFavoriteFromCache(int id) : Can't remove favorite from cache, id is null");
                return;
            }

            // A missing cache entry throws on read and is logged, so nothing is written; otherwise
            // the list is written back even when no item matched.
            try
            {
                var favoriteResponse = await BlobCache.Secure.GetObject<FavoriteResponse>(FavoritesCacheKey);
                favoriteResponse?.FavoritesGuid?.RemoveAll(w => w.ContentId == id);
                await BlobCache.Secure.InsertObject(FavoritesCacheKey, favoriteResponse);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }
        }

        public Task DefineUserHasSeenTutorial()
        {
            return DefineBoolKey(TutorialCacheKey);
        }

        public Task DefineUserHasSeenLoginScreen()
        {
            return DefineBoolKey(LoginScreenCacheKey);
        }

        /// <summary>
        /// Storing false makes ShouldUserSeeLoginScreen return true again, because GetStateBoolKey
        /// negates the stored value.
        /// </summary>
        public Task ResetUserHasSeenLoginScreen()
        {
            return DefineBoolKey(LoginScreenCacheKey, false);
        }

        /// <summary>
        /// Returns true until DefineUserHasSeenTutorial has stored true, and again after Logout
        /// wipes LocalMachine.
        /// </summary>
        public Task<bool> FreshLaunchOnConfig()
        {
            return GetStateBoolKey(TutorialCacheKey);
        }

        public Task<bool> ShouldUserSeeLoginScreen()
        {
            return GetStateBoolKey(LoginScreenCacheKey);
        }

        /// <summary>
        /// Success depends only on the IsSuccess of the refresh request. Without a cached login no
        /// request is sent, so the result is false and the user is logged out without a
        /// UserLogoutMessage.
        /// </summary>
        public async Task<bool> TryRefreshToken()
        {
            var userInformations = await TryLoadLoginInformations();
            Response<LoginResponse> freshUserInformations = null;

            if (userInformations != null)
            {
                freshUserInformations = await serviceLogic.MakeRequest<IUserService, LoginResponse>(api => api.RefreshToken(new RefreshTokenLoginParameters() { RefreshToken = userInformations.RefreshToken, UserId = userInformations.UserId }, ApiKey));
            }

            IsLoggedIn = freshUserInformations?.IsSuccess ?? false;

            // A successful refresh publishes UserLoggedInMessage again through SaveLoginResponse
            // and replaces the cached login.
            if (IsLoggedIn)
                await SaveLoginResponse(freshUserInformations.Results);
            else
            {
                if (MvvmCross.Mvx.IoCProvider.TryResolve(out IDiagnosticsHandler diagnosticsHandler))
                    diagnosticsHandler?.HandleError(new Exception("Warning [UserLogic] TryRefreshToken LogOut " + userInformations?.Login + " " + freshUserInformations?.FormattedErrorMessages));

                await Logout(false);
            }

            return IsLoggedIn;
        }

        /// <summary>
        /// Uses IBearService with the device id from the provider and no user token, so it does not
        /// depend on login; Results is returned as is.
        /// </summary>
        public async Task<List<BearHistoryItem>> GetScanningHistory(Interop.Providers.IBearProvider bearProvider)
        {
            long deviceId = bearProvider.GetDeviceId();
            var history = await serviceLogic.MakeRequest<IBearService, List<BearHistoryItem>>(api => api.GetDeviceScanHistory(deviceId));

            return history.Results;
        }

        public async Task SaveFavoriteProductAfterLogin(string productId)
        {
            // Kept in LocalMachine, so Logout erases it along with the other LocalMachine entries.
            await BlobCache.LocalMachine.InsertObject("favoriteDeeplink", productId);
        }

        public async Task<string> GetFavoriteProductAfterLogin()
        {
            try
            {
                return await BlobCache.LocalMachine.GetObject<string>("favoriteDeeplink");
            }
            catch
            {
                // A missing or unreadable key yields string.Empty instead of an exception.
                return string.Empty;
            }
        }

        public Task<bool> ShouldUserSeeScanTutorial()
        {
            return GetStateBoolKey(ScanTutorialCacheKey);
        }

        public Task DefineUserHasSeenScanTutorial()
        {
            return DefineBoolKey(ScanTutorialCacheKey);
        }

        /// <summary>
        /// Negates the stored flag, so a key holding true yields false; a missing or unreadable key
        /// keeps the default true, meaning the screen should be shown.
        /// </summary>
        private async Task<bool> GetStateBoolKey(string cacheKey)
        {
            var result = true;

            try
            {
                result = !await BlobCache.LocalMachine.GetObject<bool>(cacheKey);
            }
            catch (Exception e)
            {
                Debug.WriteLine($"Failed to read {cacheKey} cache key " + e.ToString());
            }

            return result;
        }

        /// <summary>
        /// Writes to LocalMachine, so every flag set here is lost at the next Logout.
        /// </summary>
        private async Task DefineBoolKey(string cacheKey, bool value = true)
        {
            await BlobCache.LocalMachine.InsertObject(cacheKey, value);
        }

        /// <summary>
        /// Syncroniser le cache si des favorites ont été ajouté sans compte
        /// </summary>
        /// <returns></returns>
        public async Task SynchronizeCachedFavorites()
        {
            // Needs a cached login. Each favorite in the Secure cache is sent with AddFavorite one
            // at a time, each call awaited, and every response is discarded, so failures are not
            // reported or retried and the cache is not changed.
            var userLoginInformations = await TryLoadLoginInformations();

            if (userLoginInformations != null)
            {
                FavoriteResponse favoriteResponse = null;

                try
                {
                    favoriteResponse = await BlobCache.Secure.GetObject<FavoriteResponse>(FavoritesCacheKey);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e);
                }

                if (favoriteResponse?.FavoritesGuid != null)
                {
                    foreach (var favorite in favoriteResponse.FavoritesGuid)
                    {
                        var favoriteParameters = new FavoriteParameters
                        {
                            ProductId = favorite.ContentId
                        };

                        var response = await serviceLogic.MakeRequest<IUserService>(api => api.AddFavorite(userLoginInformations.UserId, favoriteParameters, ApiKey, userLoginInformations.Token));
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no IAnalyticsHandler is registered. After Logout, UserProfile is null,
        /// so the three properties are sent as null.
        /// </summary>
        private void SetUserProperties()
        {
            if (MvvmCross.Mvx.IoCProvider.TryResolve(out IAnalyticsHandler analytics))
            {
                analytics.SetUserProperty("Job", UserProfile?.Job);
                analytics.SetUserProperty("Fonction", UserProfile?.Fonction);
                analytics.SetUserProperty("Profile", UserProfile?.Profile);
            }
        }
    }
}
