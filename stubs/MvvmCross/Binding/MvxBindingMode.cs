// Replacement for MvvmCross.Binding's binding modes and the "no value" marker.
namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }

    public static class MvxBindingConstant
    {
        public static readonly object UnsetValue = new object();
    }
}
