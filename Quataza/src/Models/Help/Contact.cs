using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Quataza.Models.Help
{
    /// <summary>
    /// An assistance contact. RawZipcodes lists the zip codes it covers, separated by commas, semicolons or spaces;
    /// an entry may be a range such as "1000-1999", and "All" covers every zip code.
    /// </summary>
    public class Contact
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("assistanceType")]
        public string AssistanceType { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("mobilePhone")]
        public string MobilePhone { get; set; }

        [JsonProperty("firstLabel")]
        public string FirstLabel { get; set; }

        [JsonProperty("secondLabel")]
        public string SecondLabel { get; set; }

        [JsonProperty("rawZipcodes")]
        public string RawZipcodes { get; set; }

        [JsonIgnore]
        public List<string> Zipcodes => RawZipcodes?
            .Split(new[] { ',', ';', ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries)
            .ToList() ?? new List<string>();

        /// <summary>
        /// The landline when there is one, else the mobile.
        /// </summary>
        [JsonIgnore]
        public string DefaultPhone => string.IsNullOrEmpty(Phone) ? MobilePhone : Phone;

        [JsonIgnore]
        public bool HasTwoPhoneNumber => !string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(MobilePhone);

        [JsonIgnore]
        public string FirstLabelDisplay => string.IsNullOrWhiteSpace(FirstLabel) ? null : FirstLabel;

        [JsonIgnore]
        public string SecondLabelDisplay => string.IsNullOrWhiteSpace(SecondLabel) ? null : SecondLabel;
    }
}
