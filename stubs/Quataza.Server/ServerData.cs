// Replacement for the Quataza web API's storage: the data files read once (never written), and the sessions and each
// user's favourites kept in memory and, when a state file is given, written to it on each change and read back at start.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Quataza.Models.User.Service;

namespace Quataza.Server
{
    internal class ServerUser
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("profile")]
        public UserProfileResponse Profile { get; set; }

        [JsonProperty("favorites")]
        public List<string> Favorites { get; set; }
    }

    internal class Session
    {
        public string UserId { get; set; }
        public string Token { get; set; }
        public string RefreshToken { get; set; }
        public DateTime Expires { get; set; }
    }

    internal class ServerData
    {
        private readonly string directory;
        private readonly string stateFile;

        public ServerData(string directory, TimeSpan tokenLifetime, string stateFile = null)
        {
            this.directory = directory;
            this.stateFile = stateFile;
            TokenLifetime = tokenLifetime;
            Users = Read("users.json").ToObject<List<ServerUser>>();
            Contacts = (JObject)Read("contacts.json");
            Faq = (JObject)Read("faq.json");
            WebForms = (JObject)Read("webforms.json");
            Services = (JObject)Read("services.json");
            CaseStudies = (JObject)Read("case_studies.json");
            Calculator = (JObject)Read("calculator.json");
            Stores = (JArray)Read("stores.json");
            Timeline = (JObject)Read("timeline.json");
            CatalogueFolders = new JObject(((JObject)Read("catalogue.json")["v2"]).Properties()
                .SelectMany(c => ((JObject)c.Value).Properties().Select(l => new JProperty($"{c.Name}/{l.Name}", l.Value))));
            Messages = (JObject)Read("messages.json");
            if (stateFile != null && File.Exists(stateFile))
            {
                var state = JObject.Parse(File.ReadAllText(stateFile));
                foreach (var session in state["sessions"].ToObject<List<Session>>())
                    Sessions[session.Token] = session;
                foreach (var user in Users.Where(u => state["favorites"][u.UserId] != null))
                    user.Favorites = state["favorites"][user.UserId].ToObject<List<string>>();
            }
        }

        public TimeSpan TokenLifetime { get; }
        public List<ServerUser> Users { get; }
        public JObject Contacts { get; }
        public JObject Faq { get; }
        public JObject WebForms { get; }
        public JObject Services { get; }
        public JObject CaseStudies { get; }
        public JObject Calculator { get; }
        public JArray Stores { get; }
        public JObject Timeline { get; }
        /// <summary>
        /// The catalogue's v2/{country}/{language} folders, keyed "country/language".
        /// </summary>
        public JObject CatalogueFolders { get; }
        public JObject Messages { get; }
        public ConcurrentDictionary<string, Session> Sessions { get; } = new ConcurrentDictionary<string, Session>();
        public ConcurrentBag<JObject> FormSubmissions { get; } = new ConcurrentBag<JObject>();

        private JToken Read(string name)
        {
            using var reader = new JsonTextReader(File.OpenText(Path.Combine(directory, name))) { DateParseHandling = DateParseHandling.None };
            return JToken.ReadFrom(reader);
        }

        public Session OpenSession(string userId)
        {
            var session = new Session { UserId = userId, Token = NewToken(), RefreshToken = NewToken(), Expires = DateTime.UtcNow + TokenLifetime };
            Sessions[session.Token] = session;
            Save();
            return session;
        }

        /// <summary>
        /// Writes the sessions and the users' favourites to the state file, if there is one.
        /// </summary>
        public void Save()
        {
            if (stateFile == null)
                return;
            lock (Sessions)
            {
                var favorites = Users.ToDictionary(u => u.UserId, u => { lock (u) return u.Favorites.ToList(); });
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(stateFile)));
                File.WriteAllText(stateFile + ".tmp", JsonConvert.SerializeObject(new { sessions = Sessions.Values, favorites }));
                File.Move(stateFile + ".tmp", stateFile, true);
            }
        }

        /// <summary>
        /// The user whose live session holds this token, or null.
        /// </summary>
        public ServerUser Authorize(string userId, string token)
            => token != null && Sessions.TryGetValue(token, out var s) && s.UserId == userId && s.Expires > DateTime.UtcNow
                ? Users.FirstOrDefault(u => u.UserId == userId)
                : null;

        private static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
    }
}
