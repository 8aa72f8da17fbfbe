/*
 * Request bodies for the user endpoints, serialized by Newtonsoft.Json under the JsonProperty
 * names; each class carries only the fields of one request.
 */
using Newtonsoft.Json;

namespace Quataza.Models.User.Service
{
    /// <summary>
    /// Bodies of the user-login endpoint: each kind of login sends its own fields.
    /// </summary>
    public class LoginParameters
    {
        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    /// <summary>
    /// Token and refresh-token logins both send the user id with their token, unlike the
    /// login-and-password body.
    /// </summary>
    public class TokenLoginParameters
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }
    }

    public class RefreshTokenLoginParameters
    {
        [JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }
    }

    public class ResetPasswordParameters
    {
        [JsonProperty("login")]
        public string Login { get; set; }
    }

    /// <summary>
    /// Names the product by its id alone.
    /// </summary>
    public class FavoriteParameters
    {
        [JsonProperty("productId")]
        public string ProductId { get; set; }
    }
}
