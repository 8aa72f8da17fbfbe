/*
 * Deep-link actions. Unknown is value 0, the default, and None is a separate value 1. Each alias
 * maps to its Open* or base member, and Documents maps to OpenVideoTutorial.
 */
namespace Quataza.Models.Enums
{
    public enum DeeplinkAction
    {
        Unknown,
        None,
        OpenCalculator,
        OpenColors,
        AddFavorite,
        OpenStoreLocator,
        OpenTutorial,
        OpenVideoTutorial,
        OpenFaq,
        Product,
        Calculator = OpenCalculator,
        ProductCalculator = OpenCalculator,
        Colors = OpenColors,
        ProductColorCards = OpenColors,
        AddToFavorite = AddFavorite,
        Tutorial = OpenTutorial,
        ProductTutorial = OpenTutorial,
        TutorialVideo = OpenVideoTutorial,
        Documents = OpenVideoTutorial,
    }
}
