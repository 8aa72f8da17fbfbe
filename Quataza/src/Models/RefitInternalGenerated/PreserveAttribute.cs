/*
 * Attribute with no behaviour of its own that may be placed on classes, constructors, delegates,
 * enums, events, fields, interfaces, methods, properties and structs, and that is excluded from
 * code coverage.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Quataza.Models.RefitInternalGenerated
{
    [ExcludeFromCodeCoverage]
    [global::System.AttributeUsage (
        global::System.AttributeTargets.Class |
        global::System.AttributeTargets.Constructor |
        global::System.AttributeTargets.Delegate |
        global::System.AttributeTargets.Enum |
        global::System.AttributeTargets.Event |
        global::System.AttributeTargets.Field |
        global::System.AttributeTargets.Interface |
        global::System.AttributeTargets.Method |
        global::System.AttributeTargets.Property |
        global::System.AttributeTargets.Struct)]
    internal sealed class PreserveAttribute : global::System.Attribute
    {
        /// <summary>
        /// Plain flags set through named arguments, as in [Preserve(AllMembers = true)]; nothing
        /// here reads them.
        /// </summary>
        public bool AllMembers;
        public bool Conditional;
    }
}
