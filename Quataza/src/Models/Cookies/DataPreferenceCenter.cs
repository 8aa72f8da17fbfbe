using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Quataza.Models.Cookies
{
    /// <summary>
    /// The consent SDK's data, read from its JSON with ToObject (names as the SDK gives them).
    /// </summary>
    public class DataPreferenceCenter
    {
        public string MainText { get; set; }

        public string ConfirnMyChoicesButtonText { get; set; }

        public List<Group> Groups { get; set; }
    }

    /// <summary>
    /// A consent category, e.g. "C0002" for analytics.
    /// </summary>
    public class Group
    {
        public string CustomGroupId { get; set; }

        public string GroupName { get; set; }

        public string GroupDescription { get; set; }

        public List<JObject> FirstPartyCookies { get; set; }
    }

    public class DataForBanner
    {
        public string BannerTitle { get; set; }

        public string BannerNoticeText { get; set; }

        public string ManageMySettingsText { get; set; }

        public string RejectAllText { get; set; }

        public string AcceptAllText { get; set; }

        public string BannerIABPartnersLink { get; set; }
    }

    /// <summary>
    /// A category of the saved consent profile; Consent reads e.g. "active", "inactive" or "always active".
    /// </summary>
    public class CookiesCustomGroup
    {
        public string CustomGroupId { get; set; }

        public string Consent { get; set; }
    }
}
