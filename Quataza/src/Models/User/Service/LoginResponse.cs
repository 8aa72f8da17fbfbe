using System.Collections.Generic;
using Newtonsoft.Json;
using Quataza.Model;
using Quataza.Models.Help;

namespace Quataza.Models.User.Service
{
    /// <summary>
    /// Answer of every kind of login; it is also kept in the cache as the saved session.
    /// </summary>
    public class LoginResponse
    {
        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }

        [JsonProperty("userId")]
        public string UserId { get; set; }
    }

    public class ResetPasswordResponse
    {
        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class UserProfileResponse
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("job")]
        public string Job { get; set; }

        [JsonProperty("fonction")]
        public string Fonction { get; set; }

        [JsonProperty("profile")]
        public string Profile { get; set; }

        [JsonProperty("zipcode")]
        public string Zipcode { get; set; }

        /// <summary>
        /// True when the profile carries its own assistance contacts.
        /// </summary>
        [JsonIgnore]
        public bool HasAssistance => Assistance?.Count > 0;

        [JsonProperty("assistance")]
        public List<Contact> Assistance { get; set; }

        [JsonProperty("service")]
        public List<MainService> Service { get; set; }
    }
}
