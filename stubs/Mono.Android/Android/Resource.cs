// Stand-in for Mono.Android's Android.Resource: the framework resource ids the code names (values as on Android).
namespace Android
{
    /// <summary>
    /// Only these few ids exist, unlike Mono.Android's full Android.Resource.
    /// </summary>
    public sealed class Resource
    {
        public sealed class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
        }

        public sealed class Attribute
        {
            public const int StateEnabled = 16842910;
            public const int StateFocused = 16842908;
            public const int StateSelected = 16842913;
        }

        public sealed class Color
        {
            public const int White = 17170443;
            public const int Black = 17170444;
            public const int Transparent = 17170445;
        }

        public sealed class Id
        {
            public const int Content = 16908290;
        }
    }
}
