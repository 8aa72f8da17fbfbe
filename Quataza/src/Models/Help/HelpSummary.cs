/*
 * JSON shapes of the help content, bound by Newtonsoft.Json through the JsonProperty names; a
 * summary only names categories, while questions and answers come in a separate HelpItem.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quataza.Models.Help
{
    /// <summary>
    /// The FAQ: its categories, each opened as a HelpItem holding the questions.
    /// </summary>
    public class HelpSummary
    {
        [JsonProperty("categories")]
        public List<HelpCategory> Categories { get; set; }
    }

    public class HelpCategory
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }
    }

    public class HelpItem
    {
        [JsonProperty("helpQuestions")]
        public List<HelpQuestion> HelpQuestions { get; set; }
    }

    /// <summary>
    /// One question with its answer, both plain strings.
    /// </summary>
    public class HelpQuestion
    {
        [JsonProperty("question")]
        public string Question { get; set; }

        [JsonProperty("answer")]
        public string Answer { get; set; }
    }
}
