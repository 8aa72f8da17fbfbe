using System;
using System.Net.Http;
using System.Reactive;
using System.Diagnostics.CodeAnalysis;
using Quataza.Models;
using Refit;
using Quataza.Logic.Entities.In;
namespace Quataza.Logic.RefitInternalGenerated {
  /// <summary>
  /// Declared locally and internal so that a linker which matches preserve attributes by name keeps
  /// the marked members; it carries no behaviour of its own beyond these two flags.
  /// </summary>
  [ExcludeFromCodeCoverage]
  [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Delegate | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Event | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Struct)]
  internal sealed class PreserveAttribute : global::System.Attribute {
    //
    // Summary:
    //     Use this flag on a "used" class, method, field, event, or property to instruct
    //     the IL Linker to preserve the values. This applies recursively and is transitive.
    public bool AllMembers;
    //
    // Summary:
    //     Use this flag to conditionally preserve code.
    public bool Conditional;
  }
}
