// Replacement for MvvmCross's Mvx: the global IoC provider, set by MvxIoCProvider.Initialize.
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        public static IMvxIoCProvider IoCProvider { get; internal set; }
    }
}
