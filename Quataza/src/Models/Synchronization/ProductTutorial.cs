/*
 * Tutorial data nested in three levels: a container with an image, a named tutorial, and that
 * tutorial's ordered steps.
 */
using System.Collections.Generic;
using Quataza.Models.Images;

namespace Quataza.Models.Synchronization
{
    public class TutorialsContainer
    {
        public const string ImageProperty = "image";
        /// <summary>
        /// The nested tutorial sits under the JSON key "0" rather than under a named key.
        /// </summary>
        public const string TutorialsProperty = "0";

        public Tutorials Tutorials { get; set; }
        public string Image { get; set; }
    }

    public class Tutorials
    {
        public const string NameProperty = "name";
        public const string TutorialStepProperty = "lines";

        public List<TutorialStep> Steps { get; set; }
        public string Name { get; set; }
    }

    public class TutorialStep
    {
        public const string ImageProperty = "image";
        public const string DescriptionProperty = "description";
        public const string NameProperty = "name";

        public string Image { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
    }
}
