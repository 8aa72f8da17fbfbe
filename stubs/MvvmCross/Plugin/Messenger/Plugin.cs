// Replacement for MvvmCross.Plugin.Messenger's plugin: registers the messenger hub as IMvxMessenger.
namespace MvvmCross.Plugin.Messenger
{
    public class Plugin : IMvxPlugin
    {
        public void Load() => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxMessenger, MvxMessengerHub>();
    }
}
