/*
 * Keeps two sets of favourite product ids and sends each add, remove and query to one of them by
 * login state: the signed-in user's account favourites, held in memory, and a device list kept
 * while signed out. Initialize loads the account favourites and then pushes the device list to the
 * account. Add, remove and list calls run Initialize first when it has not yet succeeded. Login
 * and logout messages empty the account list and reset the initialized flag, so the next call
 * reloads. Device favourites live in the local blob cache as a dictionary from country to id list,
 * with the current country's list mirrored in memory.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Diagnostics;
using Quataza.Interop.User;
using Quataza.Interop.User.Service;
using Quataza.Interop.Cache;
using Quataza.Models.User.Service;
using Quataza.Models.Entities;
using Quataza.Models.Constants;
using Quataza.Models.Messages;
using MvvmCross.Plugin.Messenger;
using Quataza.Interop.Products;

namespace Quataza.Logic.Products
{
    public class FavoriteLogic : IFavoriteLogic
    {

        /// <summary>
        /// The messenger keeps a subscription only while its token is referenced, so these fields
        /// keep the login and logout handlers alive as long as this object lives.
        /// </summary>
        readonly MvxSubscriptionToken userLoggedInMessage;
        readonly MvxSubscriptionToken userLoggedOutMessage;
        IUserLogic userLogic;
        IMvxMessenger messenger;

        /// <summary>
        /// Set only when the account load reports Synchronized or SynchronizeNotRequired, and
        /// cleared on login or logout, so an unsuccessful load is retried by the next call that
        /// checks it.
        /// </summary>
        bool initialized;
        /// <summary>
        /// Guards Initialize against overlapping runs; a second caller gets AlreadyInProgress
        /// instead of waiting.
        /// </summary>
        bool isBusy;

        public const string WithoutAccountFavoriteCacheKey = "WithoutAccountFavorite";
        /// <summary>
        /// Account favourite ids for the signed-in user. Ids are appended without a membership
        /// check, so one id can appear more than once; GetFavoriteGUIDs applies Distinct when it
        /// returns them.
        /// </summary>
        List<string> favorites = new List<string>();
        /// <summary>
        /// Copy of the device favourites for the country named by inMemoryKey; it is used only
        /// while that key equals the current application country, and a null key means nothing has
        /// been loaded yet.
        /// </summary>
        List<string> inMemoryList = new List<string>();
        string inMemoryKey = null;


        public FavoriteLogic(IUserLogic userLogic, IMvxMessenger messenger)
        {
            initialized = false;

            this.userLogic = userLogic;
            this.messenger = messenger;

            // Login and logout both go to one handler, because either change makes the loaded
            // account list stale.
            userLoggedInMessage = this.messenger.Subscribe<UserLoggedInMessage>(OnUserConnectionChanged);
            userLoggedOutMessage = this.messenger.Subscribe<UserLogoutMessage>(OnUserConnectionChanged);
        }


        /// <summary>
        /// Initializes the favorite system from the user's account and merges
        /// the favorites stored on the device.
        /// </summary>
        /// <returns>The initialization status.</returns>
        public async Task<WResponse<FavoriteStatus>> Initialize()
        {
            // isBusy is reset in the finally block, so a throw in GetFavorites or the merge does
            // not block later calls.
            if (isBusy)
            {
                Debug.WriteLine("FavoriteLogic : Initialize is currently running, please wait");
                // The caller is not made to wait for the running load; AddProductToFavorite, for
                // one, goes on with whatever the list holds at that moment.
                return new WResponse<FavoriteStatus>(FavoriteStatus.AlreadyInProgress);
            }

            isBusy = true;
            try
            {
                var favoriteResponse = await userLogic.GetFavorites();
                if (favoriteResponse != null)
                {
                    // Any other status leaves initialized false and adds nothing, but the device
                    // merge below still runs.
                    if (favoriteResponse.Status == FavoriteStatus.Synchronized || favoriteResponse.Status == FavoriteStatus.SynchronizeNotRequired)
                    {
                        if (favoriteResponse.Value?.FavoritesGuid != null)
                        {
                            // Entries whose ContentId is null are skipped.
                            foreach (var favorite in favoriteResponse.Value?.FavoritesGuid)
                            {
                                if (favorite?.ContentId != null)
                                {
                                    favorites?.Add(favorite.ContentId);
                                }
                            }
                        }
                        initialized = true;
                    }
                }


                // Device favourites for the current country are pushed to the account, skipping
                // ones already there. Ids the account accepts or already holds are removed from the
                // device list.
                var withoutAccountFavoriteList = await GetWithoutAccountFavoriteList();
                if ((withoutAccountFavoriteList?.Count ?? 0) > 0)
                {
                    if (favorites == null)
                        favorites = new List<string>();
                    // ToList iterates over a snapshot, because RemoveWithoutAccountFavorite
                    // removes items from the very list object returned above, which would
                    // otherwise break the loop.
                    foreach (var f in withoutAccountFavoriteList.ToList())
                    {
                        if ((favorites?.Contains(f) ?? false))
                        {
                            await RemoveWithoutAccountFavorite(f);
                            continue;
                        }
                        Debug.WriteLine("[Favorite][Logic] Merge with Account favorite " + f);
                        // AddProductToFavorite cannot start this load again: isBusy is still set,
                        // so its own Initialize call returns AlreadyInProgress. If the user is
                        // signed out, it takes its device branch and returns
                        // UserNotConnectedDeviceFavorite, so the id stays on the device.
                        var mergeResponse = await AddProductToFavorite(f);
                        if (mergeResponse?.Status == FavoriteStatus.Success || mergeResponse?.Status == FavoriteStatus.AlreadyExists)
                            await RemoveWithoutAccountFavorite(f);
                        // The id is kept in the account list even when the account rejected it, so
                        // IsProductFavorite reports it as a favourite.
                        if (!favorites.Contains(f))
                            favorites.Add(f);
                    }
                }


                // The status comes only from the account load, not from the merge; a null response
                // gives Fail.
                return new WResponse<FavoriteStatus>((favoriteResponse?.Status) ?? FavoriteStatus.Fail);
            }
            finally
            {
                isBusy = false;
            }

        }


        /// <summary>
        /// Adds the product to favorite.
        /// </summary>
        /// <returns>Favorite status</returns>
        /// <param name="productId">Product identifier.</param>
        public async Task<WResponse<FavoriteStatus>> AddProductToFavorite(string productId)
        {

            // While signed out, the id is stored on the device, a FavoriteMessage is published,
            // and LoginToAddAsFavoriteMessage asks the UI to offer a login.
            if (!userLogic.IsLoggedIn)
            {
                await AddWithoutAccountFavorite(productId);
                messenger?.Publish(new FavoriteMessage(this, productId, true));
                await userLogic.ResetUserHasSeenLoginScreen();
                Console.WriteLine("[Favorite][Logic][AddProductToFavorite] Raise Add Favorite Message " + productId);
                messenger.Publish(new LoginToAddAsFavoriteMessage(this, productId));
                return new WResponse<FavoriteStatus>(FavoriteStatus.UserNotConnectedDeviceFavorite);
            }

            if (!initialized)
            {
                Debug.WriteLine("[Favorite][Logic]AddProductToFavorite : FavoriteLogic is not Initalized");
                await Initialize();
            }

            // This check sits on the signed-in path only; the signed-out branch above stores the
            // id as given.
            if (string.IsNullOrEmpty(productId))
            {
                return new WResponse<FavoriteStatus>(FavoriteStatus.Fail);
            }

            // Login state is read again after the awaited Initialize; if the user has signed out
            // meanwhile, the call fails and asks for a login rather than writing to the device
            // list.
            if (!userLogic.IsLoggedIn)
            {
				await userLogic.ResetUserHasSeenLoginScreen();
                Console.WriteLine("[Favorite][Logic][AddProductToFavorite] Raise Add Favorite Message " + productId);
                messenger.Publish(new LoginToAddAsFavoriteMessage(this, productId));
                return new WResponse<FavoriteStatus>(FavoriteStatus.Fail);
            }

            Console.WriteLine("[Favorite][Logic][AddProductToFavorite] Add Favorite to account " + productId);
            var addFavoriteResponse = await userLogic?.AddFavorite(productId, true);
            // AlreadyExists counts as success, so the local list and the message stay in step with
            // the account.
            if (addFavoriteResponse.Status == FavoriteStatus.Success || addFavoriteResponse.Status == FavoriteStatus.AlreadyExists)
            {
                favorites?.Add(productId);
                Console.WriteLine("[Favorite][Logic][AddProductToFavorite] Raise Add Favorite Message " + productId);
                messenger?.Publish(new FavoriteMessage(this, productId, true));
            }
            else {
                // On failure the local list is left unchanged and no FavoriteMessage is sent.
                Console.WriteLine(string.Format("[Favorite][Logic][AddProductToFavorite] Can not add {0} {1}", addFavoriteResponse.Status, productId));
            }
            return new WResponse<FavoriteStatus>(addFavoriteResponse.Status);

        }


        /// <summary>
        /// Removes from favorite.
        /// </summary>
        /// <returns>Favorite status</returns>
        /// <param name="productId">Product identifier.</param>
        public async Task<WResponse<FavoriteStatus>> RemoveFromFavorite(string productId)
        {

            // While signed out only the device list changes, and the status tells the caller so.
            if (!userLogic.IsLoggedIn)
            {
                await RemoveWithoutAccountFavorite(productId);
                messenger?.Publish(new FavoriteMessage(this, productId, false));
                return new WResponse<FavoriteStatus>(FavoriteStatus.UserNotConnectedDeviceFavoriteRemoved);
            }

            if (!initialized)
            {
				Debug.WriteLine("RemoveFromFavorite : FavoriteLogic is not Initalized");
                await Initialize();
			}

            if (string.IsNullOrEmpty(productId))
            {
                return new WResponse<FavoriteStatus>(FavoriteStatus.Fail);
            }

            if (!userLogic.IsLoggedIn)
            {
                await userLogic.ResetUserHasSeenLoginScreen();
                messenger.Publish(new LoginToAddAsFavoriteMessage(this, productId));
                Console.WriteLine("[Favorite][Logic][RemoveFromFavorite] Raise Add Favorite Message " + productId);
                return new WResponse<FavoriteStatus>(FavoriteStatus.Fail);
            }

            var removeFavoriteResponse = await userLogic?.RemoveFavorite(productId);
            // DoNotExists counts as removed, since the account no longer holds the id either way.
            if (removeFavoriteResponse.Status == FavoriteStatus.Removed || removeFavoriteResponse.Status == FavoriteStatus.DoNotExists)
            {
                favorites?.Remove(productId);
                messenger?.Publish(new FavoriteMessage(this, productId, false));
            }

            return new WResponse<FavoriteStatus>(removeFavoriteResponse.Status);

        }


        /// <summary>
        /// Determines whether this product is favorite.
        /// </summary>
        /// <returns><c>true</c> if is product favorite the specified productId; otherwise, <c>false</c>.</returns>
        /// <param name="productId">Product identifier.</param>
        public async Task<bool> IsProductFavorite(string productId)
        {

            // Unlike the other public methods, the signed-in branch never runs Initialize, so
            // until a load succeeds the answer comes from whatever the account list holds, which
            // is empty right after a login or logout.
            if (!userLogic.IsLoggedIn)
            {
                return await IsWithoutAccountFavorite(productId);
            }
            else
            {
                return favorites.Any(f => string.Equals(f, productId));
            }
        }

        /// <summary>
        /// Gets the uid of favorites.
        /// </summary>
        /// <returns>The favorite identifiers.</returns>
        public async Task<List<string>> GetFavoriteGUIDs()
        {
            if (!userLogic.IsLoggedIn)
            {
                // A missing or unreadable device list is returned as an empty list.
                return await GetWithoutAccountFavoriteList() ?? new List<string>();
            }
            else
            {

                if (!initialized)
                {
                    Debug.WriteLine("IFavoriteLogic is not Initalized");
                    await Initialize();
                }

                return favorites?.Distinct()?.ToList();
            }
        }


        #region message handlers

        /// <summary>
        /// Empties the account list and marks it unloaded; the device list is left untouched.
        /// </summary>
        void OnUserConnectionChanged(MvxMessage message)
        {
            Debug.Write("User connection changed. Clear FavoriteLogic favorites list");
            favorites.Clear();
            initialized = false;
        }


        #endregion message handlers


        #region virtual favorite

        async Task<bool> IsWithoutAccountFavorite(string guid)
        {
            var guids = await GetWithoutAccountFavoriteList();
            return guids?.Contains(guid) ?? false;
        }

        /// <summary>
        /// Read-modify-write of the device list for the current country. For example, with stored {
        /// "FR": ["a"], "DE": ["b"] } and country "FR", adding "c" writes { "FR": ["a","c"], "DE":
        /// ["b"] }, leaving other countries' lists unchanged.
        /// </summary>
        async Task UpdateCache(string guid, bool toRemove)
        {
            var guids = await GetWithoutAccountFavoriteList();
            guids = guids ?? new List<string>();


            if (toRemove)
            {
                guids.Remove(guid);
            }
            else {
                // No duplicate check: adding an id twice stores it twice, and one removal takes
                // out only its first occurrence.
                guids.Add(guid);
            }

            Dictionary<string, List<string>> countriesDictionary = null;

            try
            {
                // A read that throws, including one for a key never written, starts a new
                // dictionary, and the write below then keeps only the current country.
                countriesDictionary = await Akavache.BlobCache.LocalMachine.GetObject<Dictionary<string, List<string>>>(FavoriteLogic.WithoutAccountFavoriteCacheKey);
            }
            catch (Exception e)
            {
                Debug.WriteLine("[FavoriteLogic][Cache][UpdateCache] Init Dictionary");
                countriesDictionary = new Dictionary<string, List<string>>();
            }

            if (countriesDictionary.ContainsKey(SystemConstants.ApplicationCountry))
            {
                countriesDictionary[SystemConstants.ApplicationCountry] = guids;
            }
            else
            {
                countriesDictionary.Add(SystemConstants.ApplicationCountry, guids);
            }

            try
            {
                await Akavache.BlobCache.LocalMachine.InsertObject(FavoriteLogic.WithoutAccountFavoriteCacheKey, countriesDictionary);
                // The in-memory copy is refreshed only after the cache write succeeds, so a failed
                // write leaves the previous copy in use.
                inMemoryKey = SystemConstants.ApplicationCountry;
                inMemoryList = guids.ToList();
            }
            catch (Exception e)
            {
                Debug.WriteLine($"[FavoriteLogic][Cache][UpdateCache] guid:{guid} toRemove:{toRemove} {e}");
            }
        }


        /// <summary>
        /// Returns the in-memory copy when it belongs to the current country, otherwise reads the
        /// cache. Any failure, including a country with no entry, returns null and leaves
        /// inMemoryKey unchanged, so the next call reads the cache again.
        /// </summary>
        async Task<List<string>> GetWithoutAccountFavoriteList()
        {
            if (string.Equals(inMemoryKey, SystemConstants.ApplicationCountry))
            {
                return inMemoryList;
            }

            try
            {
                Dictionary<string, List<string>> countriesDictionary = await Akavache.BlobCache.LocalMachine.GetObject<Dictionary<string, List<string>>>(FavoriteLogic.WithoutAccountFavoriteCacheKey);
                var list = countriesDictionary?[SystemConstants.ApplicationCountry];
                // The key is recorded only after the country lookup succeeded, so a throwing
                // lookup never marks the in-memory copy as valid.
                inMemoryKey = SystemConstants.ApplicationCountry.ToString();
                inMemoryList = list?.ToList();
                return list;
            }
            catch (Exception e)
            {
                Debug.WriteLine($"[FavoriteLogic][Cache][GetWithoutAccountFavoriteList] {e}");

            }

            return null;
        }

        Task AddWithoutAccountFavorite(string guid)
        {
            return UpdateCache(guid, false);
        }

        Task RemoveWithoutAccountFavorite(string guid)
        {
            return UpdateCache(guid, true);
        }

        #endregion virtual favorite

    }

}
