// Stand-in for Mono.Android's Android.Runtime.RegisterAttribute: names the Java type or member a binding maps to; the
// layout inflater finds view and fragment classes by these names.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) { Name = name; }

        public string Name { get; }

        public bool DoNotGenerateAcw { get; set; }
    }
}
