// Replacement for the Quataza web API's user routes (IUserService): login by password, token or refresh token, profile,
// favourites and forgotten password. Unknown login or wrong password: 401; unknown, expired or foreign token: 403.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json.Linq;
using Quataza.Models.Help;
using Quataza.Models.User.Service;

namespace Quataza.Server
{
    public static partial class QuatazaServer
    {
        private static void MapUserRoutes(IEndpointRouteBuilder app, ServerData data)
        {
            app.MapPost("/api/v1/user-login", async (HttpContext ctx) =>
            {
                var body = await ReadBody(ctx.Request);
                if (body?["password"] != null || body?["login"] != null)
                    return PasswordLogin(data, (string)body["login"], (string)body["password"]);
                if (body?["refreshToken"] != null)
                    return RefreshLogin(data, (string)body["refreshToken"], (string)body["userId"]);
                if (body?["token"] != null)
                    return TokenLogin(data, (string)body["token"], (string)body["userId"]);
                return Error(400, "The body must hold login and password, token and userId, or refreshToken and userId.");
            });

            app.MapPost("/api/v1/user/{userId}", (HttpContext ctx, string userId) =>
            {
                var user = data.Authorize(userId, Query(ctx, "user_token"));
                return user == null ? Forbidden() : Json(Profile(data, ctx, user));
            });

            app.MapGet("/api/v1/user/{userId}/favorites", (HttpContext ctx, string userId) =>
            {
                var user = data.Authorize(userId, Query(ctx, "user_token"));
                if (user == null)
                    return Forbidden();
                lock (user)
                    return Json(new List<FavoriteResponse> { new FavoriteResponse { FavoritesGuid = user.Favorites.Select(id => new Favorite { ContentId = id }).ToList() } });
            });

            app.MapPost("/api/v1/user/{userId}/favorites", (HttpContext ctx, string userId) => ChangeFavorite(ctx, data, userId, true));
            app.MapDelete("/api/v1/user/{userId}/favorites", (HttpContext ctx, string userId) => ChangeFavorite(ctx, data, userId, false));

            app.MapPost("/api/v1/user-forget-password", async (HttpContext ctx) =>
            {
                var login = (string)(await ReadBody(ctx.Request))?["login"];
                if (string.IsNullOrWhiteSpace(login))
                    return Error(400, "The e-mail is required.", new Dictionary<string, string> { ["login"] = "login is required" });
                var messages = ForLocale(data.Messages, ctx);
                return data.Users.Any(u => string.Equals(u.Login, login.Trim(), StringComparison.OrdinalIgnoreCase))
                    ? Json(new ResetPasswordResponse { Message = string.Format((string)messages["reset_password_sent"], login.Trim()) })
                    : Error(404, string.Format((string)messages["unknown_email"], login.Trim()));
            });
        }

        private static IResult Forbidden() => Error(403, "The session has expired or the token is not this user's.");

        private static IResult PasswordLogin(ServerData data, string login, string password)
        {
            var user = data.Users.FirstOrDefault(u => string.Equals(u.Login, login?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null)
                return Error(401, "Unknown login.", new Dictionary<string, string> { ["login"] = "No account uses this e-mail." });
            if (user.Password != password)
                return Error(401, "Wrong password.", new Dictionary<string, string> { ["password"] = "The password is wrong." });
            return LoginAnswer(user, data.OpenSession(user.UserId));
        }

        private static IResult TokenLogin(ServerData data, string token, string userId)
        {
            var user = data.Authorize(userId, token);
            if (user == null)
                return Forbidden();
            var session = data.Sessions[token];
            session.Expires = DateTime.UtcNow + data.TokenLifetime;
            data.Save();
            return LoginAnswer(user, session);
        }

        /// <summary>
        /// A refresh token is used once: it closes its session and opens a new one.
        /// </summary>
        private static IResult RefreshLogin(ServerData data, string refreshToken, string userId)
        {
            var old = data.Sessions.Values.FirstOrDefault(s => s.RefreshToken == refreshToken && s.UserId == userId);
            if (old == null || !data.Sessions.TryRemove(old.Token, out _))
                return Forbidden();
            return LoginAnswer(data.Users.First(u => u.UserId == userId), data.OpenSession(userId));
        }

        private static IResult LoginAnswer(ServerUser user, Session session)
            => Json(new LoginResponse { Login = user.Login, Token = session.Token, RefreshToken = session.RefreshToken, UserId = user.UserId });

        /// <summary>
        /// The stored profile with the locale's contacts that cover the user's zip code (other than those for "All") and the
        /// services meant for the user's profile or function.
        /// </summary>
        private static JObject Profile(ServerData data, HttpContext ctx, ServerUser user)
        {
            var profile = JObject.FromObject(user.Profile);
            bool Names(JToken list, string name) => list?.Any(p => (string)p["name"] == name) == true;
            profile["assistance"] = new JArray(ForLocale(data.Contacts, ctx).Where(c => (string)c["rawZipcodes"] != "All" && Covers(c.ToObject<Contact>(), user.Profile.Zipcode)));
            profile["service"] = new JArray(ForLocale(data.Services, ctx).Where(s => Names(s["profile"], user.Profile.Profile) || Names(s["function"], user.Profile.Fonction)));
            return profile;
        }

        private static async Task<IResult> ChangeFavorite(HttpContext ctx, ServerData data, string userId, bool add)
        {
            var user = data.Authorize(userId, Query(ctx, "user_token"));
            if (user == null)
                return Forbidden();
            var productId = (string)(await ReadBody(ctx.Request))?["productId"];
            if (string.IsNullOrEmpty(productId) || (CatalogueNodes(data, ctx, "products")[productId] ?? CatalogueNodes(data, ctx, "systems")[productId]) == null)
                return Error(400, $"No product or system has the id '{productId}'.", new Dictionary<string, string> { ["productId"] = "unknown product id" });
            lock (user)
            {
                user.Favorites.Remove(productId);
                if (add)
                    user.Favorites.Add(productId);
            }
            data.Save();
            return Results.NoContent();
        }
    }
}
