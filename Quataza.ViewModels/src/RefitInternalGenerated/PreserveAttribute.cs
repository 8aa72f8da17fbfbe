/*
 * Declares a marker attribute that holds two flags and no logic; Xamarin's linker recognizes
 * attributes by this name when deciding which members to keep.
 */
using System;
using System.Diagnostics.CodeAnalysis;


namespace Quataza.ViewModels.RefitInternalGenerated
{
    [ExcludeFromCodeCoverage]
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    internal sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
