/*
 * Shared label, icon and theme strings used in activity attributes.
 */
namespace Constants
{
    public class UIConstants
    {
        public const string AppLabel = "Quataza";
        public const string AppIcon = "@mipmap/icon";
        public const string AppTheme = "@style/MyTheme";
    }
}
